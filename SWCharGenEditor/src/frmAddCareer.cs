/*
 * Modal dialog that creates or edits a career record. GetCareer loads the form from an existing
 * career, or from defaults for a new key, shows it modally, and on Add builds a fresh Career from
 * the controls. Two check-list grids list every skill and specialization in the shared data. Each
 * row is tagged with its source object, so the checked rows can be turned back into keys after
 * sorting. Numeric boxes carry free ranks and the attribute bonuses, and the OK flag, set only by
 * the Add button, decides whether a career or null comes back.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Serialization;

namespace SWCharGen
{
  public class frmAddCareer : EditorForm
  {
    public frmAddCareer()
    {
      InitializeComponent();
    }

    #region Initialization
    /// <summary>
    /// Returns a newly built Career, never the passed-in one, so the caller decides what to
    /// replace; null means the form closed without Add. myData is assigned before the grids are
    /// filled because both fill methods read from it.
    /// </summary>
    public Career GetCareer( CharData myData, IWin32Window parent, string newKey = "", Career existingCareer = null )
    {
      PrepareForm();

      this.myData = myData;
      SaveDescription( existingCareer );

      dvgSkills.CellClick += dvgSkills_CellClick;
      dvgSpecs.CellClick += dvgSpecs_CellClick;

      btnAdd.Click += btnAdd_Click;
      btnCancel.Click += btnCancel_Click;


      SetKey( existingCareer, newKey );
      if ( existingCareer != null )
      {
        FillSkillGrid( existingCareer );
        FillSpecGrid( existingCareer );
        SetAttributes( existingCareer );
        nudFreeRanks.Value = existingCareer.FreeRanks;
      }
      else
      {
        txtKey.Text = newKey;
        txtKey.Enabled = true;

        // A null career leaves every row unchecked.
        FillSkillGrid( null );
        FillSpecGrid( null );
        // Free ranks for a new career come from a default-constructed Career; the attribute boxes
        // are not set on this path, so they keep whatever values they already held.
        nudFreeRanks.Value = ( new Career() ).FreeRanks;
      }

      // Cleared before showing so a cancelled or closed dialog reads as not accepted; ShowDialog
      // blocks until the form closes.
      OK = false;
      ShowDialog( parent );

      if ( OK )
      {
        // Built from scratch, so keys of the old career whose rows are absent from the grids are
        // dropped.
        Career existing = new Career();
        GetKey( existing );
        GetSkills( existing );
        GetSpecs( existing );

        GetAttributes( existing );

        existing.FreeRanks = Convert.ToInt32( nudFreeRanks.Value );

        SetDescription( existing );

        return existing;
      }

      return null;
    }

    /// <summary>
    /// NumericUpDown throws when a value lies outside its Minimum..Maximum; the designer leaves
    /// these at the defaults of 0 to 100, so any attribute outside that range fails here, as does
    /// FreeRanks above.
    /// </summary>
    private void SetAttributes( Career spec )
    {
      nupDefMelee.Value = spec.Attributes.DefenseMelee;
      nupDefRanged.Value = spec.Attributes.DefenseRanged;
      nupForce.Value = spec.Attributes.ForceRating;
      nupSoak.Value = spec.Attributes.SoakValue;
      nupStrain.Value = spec.Attributes.StrainThreshold;
      nupWound.Value = spec.Attributes.WoundThreshold;
    }

    private void GetAttributes( Career spec )
    {
      spec.Attributes.DefenseMelee = Convert.ToInt32( nupDefMelee.Value );
      spec.Attributes.DefenseRanged = Convert.ToInt32( nupDefRanged.Value );
      spec.Attributes.ForceRating = Convert.ToInt32( nupForce.Value );
      spec.Attributes.SoakValue = Convert.ToInt32( nupSoak.Value );
      spec.Attributes.StrainThreshold = Convert.ToInt32( nupStrain.Value );
      spec.Attributes.WoundThreshold = Convert.ToInt32( nupWound.Value );
    }


    #endregion

    /// <summary>
    /// The checkbox columns are read-only, so a click is toggled here instead; RowIndex -1 is the
    /// header and is ignored. Convert.ToBoolean turns a null cell value into false, so an unset
    /// cell becomes checked.
    /// </summary>
    private void dvgSpecs_CellClick( object sender, DataGridViewCellEventArgs e )
    {
      if ( e.ColumnIndex == 0 && e.RowIndex >= 0 )
      {
        var cb = ( DataGridViewCheckBoxCell )dvgSpecs.Rows[e.RowIndex].Cells[0];
        cb.Value = !Convert.ToBoolean( cb.Value );
      }
    }

    /// <summary>
    /// Same toggle as the specialization grid, for skills.
    /// </summary>
    private void dvgSkills_CellClick( object sender, DataGridViewCellEventArgs e )
    {
      if ( e.ColumnIndex == 0 && e.RowIndex >= 0 )
      {
        var cb = ( DataGridViewCheckBoxCell )dvgSkills.Rows[e.RowIndex].Cells[0];
        cb.Value = !Convert.ToBoolean( cb.Value );
      }
    }


    private void btnCancel_Click( object sender, EventArgs e )
    {
      Close();
    }

    /// <summary>
    /// btnAdd has DialogResult None, so this handler must both mark acceptance and close the form.
    /// </summary>
    private void btnAdd_Click( object sender, EventArgs e )
    {
      OK = true;
      Close();
    }

    #region Specializations Grid Datasets
    /// <summary>
    /// Counts checked rows in the specialization grid, with the same null-as-false reading of
    /// column 0.
    /// </summary>
    private int SpecCheckedCount()
    {
      int result = 0;

      foreach ( DataGridViewRow row in dvgSpecs.Rows )
      {
        if ( Convert.ToBoolean( ( ( DataGridViewCheckBoxCell )row.Cells[0] ).Value ) )
        {
          ++result;
        }
      }

      return result;
    }

    /// <summary>
    /// Each row keeps its Skill in Tag; sorting by name afterwards reorders rows without breaking
    /// that link, which GetSkills relies on. Example: a career listing key X gets a check on the
    /// row whose skill Key equals X.
    /// </summary>
    private void FillSkillGrid( Career car )
    {
      dvgSkills.Rows.Clear();

      foreach ( var sk in myData.Skills )
      {
        var newRow = dvgSkills.Rows[dvgSkills.Rows.Add()];

        bool isChecked = false;

        if ( car != null )
        {
          // Find yields null when no key matches, leaving the row unchecked.
          isChecked = ( null != car.CareerSkills.Find( ss => ss == sk.Key ) );
        }

        newRow.Cells[0].Value = isChecked;
        newRow.Cells[1].Value = sk.Name;
        newRow.Tag = sk;
      }

      dvgSkills.Sort( dvgSkills.Columns[1], ListSortDirection.Ascending );
    }

    private void FillSpecGrid( Career car )
    {
      dvgSpecs.Rows.Clear();

      foreach ( var spec in myData.Specializations )
      {
        var newRow = dvgSpecs.Rows[dvgSpecs.Rows.Add()];

        bool isChecked = false;

        if ( car != null )
        {
          isChecked = ( null != car.Specializations.Find( ss => ss == spec.Key ) );
        }
        newRow.Cells[0].Value = isChecked;
        newRow.Cells[1].Value = spec.Name;
        newRow.Tag = spec;
      }

      dvgSpecs.Sort( dvgSpecs.Columns[1], ListSortDirection.Ascending );
    }

    /// <summary>
    /// Cleared first so the list ends up holding exactly the checked rows, in grid order.
    /// </summary>
    private void GetSkills( Career car )
    {
      car.CareerSkills.Clear();

      foreach ( DataGridViewRow row in dvgSkills.Rows )
      {
        if ( Convert.ToBoolean( row.Cells[0].Value ) )
        {
          var sk = row.Tag as Skill;
          car.CareerSkills.Add( sk.Key );
        }
      }
    }

    /// <summary>
    /// Mirror of GetSkills for specialization keys.
    /// </summary>
    private void GetSpecs( Career car )
    {
      car.Specializations.Clear();

      foreach ( DataGridViewRow row in dvgSpecs.Rows )
      {
        if ( Convert.ToBoolean( row.Cells[0].Value ) )
        {
          var sp = row.Tag as Specialization;
          car.Specializations.Add( sp.Key );
        }
      }
    }
    #endregion    

    #region Dispose and Designer Code
    protected override void Dispose( bool disposing )
    {
      if ( disposing && ( components != null ) )
      {
        components.Dispose();
      }
      base.Dispose( disposing );
    }

    /// <summary>
    /// Each grid gets two columns, checkbox first and name second, which the index-based cell
    /// access above assumes.
    /// </summary>
    private void InitializeComponent()
    {
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
      System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
      System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager( typeof( frmAddReward ) );
      this.txtName = new System.Windows.Forms.TextBox();
      this.lblCarName = new System.Windows.Forms.Label();
      this.txtKey = new System.Windows.Forms.TextBox();
      this.lblCarKey = new System.Windows.Forms.Label();
      this.lblCarSource = new System.Windows.Forms.Label();
      this.cmbSource = new SWCharGen.ItemSourceCtl();
      this.lblCarFreeRanks = new System.Windows.Forms.Label();
      this.nudFreeRanks = new System.Windows.Forms.NumericUpDown();
      this.btnCancel = new SWCharGen.ImageButton();
      this.btnAdd = new SWCharGen.ImageButton();
      this.lblCarAttrib = new System.Windows.Forms.Label();
      this.panAttrib = new System.Windows.Forms.Panel();
      this.lblCarAttrWound = new System.Windows.Forms.Label();
      this.nupForce = new System.Windows.Forms.NumericUpDown();
      this.nupWound = new System.Windows.Forms.NumericUpDown();
      this.lblCarAttrFR = new System.Windows.Forms.Label();
      this.lblCarAttrStrain = new System.Windows.Forms.Label();
      this.nupSoak = new System.Windows.Forms.NumericUpDown();
      this.nupStrain = new System.Windows.Forms.NumericUpDown();
      this.lblCarAttrSoak = new System.Windows.Forms.Label();
      this.lblCarAttrMDef = new System.Windows.Forms.Label();
      this.nupDefRanged = new System.Windows.Forms.NumericUpDown();
      this.nupDefMelee = new System.Windows.Forms.NumericUpDown();
      this.lblCarAttrRDef = new System.Windows.Forms.Label();
      this.shapeControl2 = new SWCharGen.ShapeControl();
      this.lblCarSkills = new System.Windows.Forms.Label();
      this.lblCarSpec = new System.Windows.Forms.Label();
      this.dvgSpecs = new System.Windows.Forms.DataGridView();
      this.spCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.spName = new System.Windows.Forms.DataGridViewTextBoxColumn();
      this.dvgSkills = new System.Windows.Forms.DataGridView();
      this.skCheck = new System.Windows.Forms.DataGridViewCheckBoxColumn();
      this.skName = new System.Windows.Forms.DataGridViewTextBoxColumn();
      ( ( System.ComponentModel.ISupportInitialize )( this.nudFreeRanks ) ).BeginInit();
      this.panAttrib.SuspendLayout();
      ( ( System.ComponentModel.ISupportInitialize )( this.nupForce ) ).BeginInit();
      ( ( System.ComponentModel.ISupportInitialize )( this.nupWound ) ).BeginInit();
      ( ( System.ComponentModel.ISupportInitialize )( this.nupSoak ) ).BeginInit();
      ( ( System.ComponentModel.ISupportInitialize )( this.nupStrain ) ).BeginInit();
      ( ( System.ComponentModel.ISupportInitialize )( this.nupDefRanged ) ).BeginInit();
      ( ( System.ComponentModel.ISupportInitialize )( this.nupDefMelee ) ).BeginInit();
      ( ( System.ComponentModel.ISupportInitialize )( this.dvgSpecs ) ).BeginInit();
      ( ( System.ComponentModel.ISupportInitialize )( this.dvgSkills ) ).BeginInit();
      this.SuspendLayout();
      // 
      // txtName
      // 
      this.txtName.Font = new System.Drawing.Font( "Candara", 9.75F );
      this.txtName.Location = new System.Drawing.Point( 149, 4 );
      this.txtName.Name = "txtName";
      this.txtName.Size = new System.Drawing.Size( 152, 23 );
      this.txtName.TabIndex = 0;
      // 
      // lblCarName
      // 
      this.lblCarName.Font = new System.Drawing.Font( "Arial Black", 9.75F, System.Drawing.FontStyle.Bold );
      this.lblCarName.ForeColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 118 ) ) ) ), ( ( int )( ( ( byte )( 18 ) ) ) ), ( ( int )( ( ( byte )( 19 ) ) ) ) );
      this.lblCarName.Location = new System.Drawing.Point( 8, 4 );
      this.lblCarName.Name = "lblCarName";
      this.lblCarName.Size = new System.Drawing.Size( 135, 23 );
      this.lblCarName.TabIndex = 58;
      this.lblCarName.Text = "CAREER NAME:";
      this.lblCarName.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // txtKey
      // 
      this.txtKey.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
      this.txtKey.Font = new System.Drawing.Font( "Candara", 9.75F );
      this.txtKey.Location = new System.Drawing.Point( 149, 33 );
      this.txtKey.Name = "txtKey";
      this.txtKey.Size = new System.Drawing.Size( 152, 23 );
      this.txtKey.TabIndex = 1;
      // 
      // lblCarKey
      // 
      this.lblCarKey.Font = new System.Drawing.Font( "Arial Black", 9.75F, System.Drawing.FontStyle.Bold );
      this.lblCarKey.ForeColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 118 ) ) ) ), ( ( int )( ( ( byte )( 18 ) ) ) ), ( ( int )( ( ( byte )( 19 ) ) ) ) );
      this.lblCarKey.Location = new System.Drawing.Point( 8, 33 );
      this.lblCarKey.Name = "lblCarKey";
      this.lblCarKey.Size = new System.Drawing.Size( 135, 23 );
      this.lblCarKey.TabIndex = 66;
      this.lblCarKey.Text = "CAREER KEY:";
      this.lblCarKey.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblCarSource
      // 
      this.lblCarSource.Font = new System.Drawing.Font( "Arial Black", 9.75F, System.Drawing.FontStyle.Bold );
      this.lblCarSource.ForeColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 118 ) ) ) ), ( ( int )( ( ( byte )( 18 ) ) ) ), ( ( int )( ( ( byte )( 19 ) ) ) ) );
      this.lblCarSource.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
      this.lblCarSource.Location = new System.Drawing.Point( 308, 4 );
      this.lblCarSource.Name = "lblCarSource";
      this.lblCarSource.Size = new System.Drawing.Size( 99, 23 );
      this.lblCarSource.TabIndex = 68;
      this.lblCarSource.Text = "SOURCE:";
      this.lblCarSource.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // cmbSource
      // 
      this.cmbSource.Location = new System.Drawing.Point( 413, 3 );
      this.cmbSource.Name = "cmbSource";
      this.cmbSource.Size = new System.Drawing.Size( 391, 81 );
      this.cmbSource.TabIndex = 92;
      // 
      // lblCarFreeRanks
      // 
      this.lblCarFreeRanks.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold );
      this.lblCarFreeRanks.ForeColor = System.Drawing.Color.Black;
      this.lblCarFreeRanks.Location = new System.Drawing.Point( 230, 111 );
      this.lblCarFreeRanks.Name = "lblCarFreeRanks";
      this.lblCarFreeRanks.Size = new System.Drawing.Size( 92, 23 );
      this.lblCarFreeRanks.TabIndex = 102;
      this.lblCarFreeRanks.Text = "Free Ranks:";
      this.lblCarFreeRanks.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // nudFreeRanks
      // 
      this.nudFreeRanks.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.nudFreeRanks.Font = new System.Drawing.Font( "Candara", 9.75F );
      this.nudFreeRanks.Location = new System.Drawing.Point( 334, 113 );
      this.nudFreeRanks.Name = "nudFreeRanks";
      this.nudFreeRanks.Size = new System.Drawing.Size( 44, 19 );
      this.nudFreeRanks.TabIndex = 101;
      // 
      // btnCancel
      // 
      this.btnCancel.BackColor = System.Drawing.Color.Transparent;
      this.btnCancel.DefaultImage = null;
      this.btnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
      this.btnCancel.DisabledForeColor = System.Drawing.Color.Silver;
      this.btnCancel.FlipImage = false;
      this.btnCancel.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Bold );
      this.btnCancel.ForeColor = System.Drawing.Color.White;
      this.btnCancel.Image = global::SWCharGen.Properties.Resources.GreenButton;
      this.btnCancel.Location = new System.Drawing.Point( 409, 421 );
      this.btnCancel.Name = "btnCancel";
      this.btnCancel.PushedDown = false;
      this.btnCancel.Repeat = false;
      this.btnCancel.RotateImage = false;
      this.btnCancel.Size = new System.Drawing.Size( 90, 37 );
      this.btnCancel.SubText = "";
      this.btnCancel.SubTextAlign = System.Drawing.StringAlignment.Near;
      this.btnCancel.SubTextBottom = "";
      this.btnCancel.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
      this.btnCancel.SubTextBottomFont = null;
      this.btnCancel.SubTextFont = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F );
      this.btnCancel.TabIndex = 100;
      this.btnCancel.Text = "Cancel";
      this.btnCancel.TextAlign = System.Drawing.StringAlignment.Center;
      this.btnCancel.TextOffset = new System.Drawing.Point( 0, 0 );
      // 
      // btnAdd
      // 
      this.btnAdd.BackColor = System.Drawing.Color.Transparent;
      this.btnAdd.DefaultImage = global::SWCharGen.Properties.Resources.GreenButtonDefault;
      this.btnAdd.DialogResult = System.Windows.Forms.DialogResult.None;
      this.btnAdd.DisabledForeColor = System.Drawing.Color.Silver;
      this.btnAdd.FlipImage = false;
      this.btnAdd.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Bold );
      this.btnAdd.ForeColor = System.Drawing.Color.White;
      this.btnAdd.Image = global::SWCharGen.Properties.Resources.GreenButton;
      this.btnAdd.Location = new System.Drawing.Point( 315, 421 );
      this.btnAdd.Name = "btnAdd";
      this.btnAdd.PushedDown = false;
      this.btnAdd.Repeat = false;
      this.btnAdd.RotateImage = false;
      this.btnAdd.Size = new System.Drawing.Size( 90, 37 );
      this.btnAdd.SubText = "";
      this.btnAdd.SubTextAlign = System.Drawing.StringAlignment.Near;
      this.btnAdd.SubTextBottom = "";
      this.btnAdd.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
      this.btnAdd.SubTextBottomFont = null;
      this.btnAdd.SubTextFont = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F );
      this.btnAdd.TabIndex = 99;
      this.btnAdd.Text = "Add";
      this.btnAdd.TextAlign = System.Drawing.StringAlignment.Center;
      this.btnAdd.TextOffset = new System.Drawing.Point( 0, 0 );
      // 
      // lblCarAttrib
      // 
      this.lblCarAttrib.Font = new System.Drawing.Font( "Arial Black", 9.75F, System.Drawing.FontStyle.Bold );
      this.lblCarAttrib.ForeColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 118 ) ) ) ), ( ( int )( ( ( byte )( 18 ) ) ) ), ( ( int )( ( ( byte )( 19 ) ) ) ) );
      this.lblCarAttrib.Location = new System.Drawing.Point( 262, 277 );
      this.lblCarAttrib.Name = "lblCarAttrib";
      this.lblCarAttrib.Size = new System.Drawing.Size( 284, 23 );
      this.lblCarAttrib.TabIndex = 98;
      this.lblCarAttrib.Text = "ATTRIBUTE BONUS:";
      this.lblCarAttrib.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
      // 
      // panAttrib
      // 
      this.panAttrib.Controls.Add( this.lblCarAttrWound );
      this.panAttrib.Controls.Add( this.nupForce );
      this.panAttrib.Controls.Add( this.nupWound );
      this.panAttrib.Controls.Add( this.lblCarAttrFR );
      this.panAttrib.Controls.Add( this.lblCarAttrStrain );
      this.panAttrib.Controls.Add( this.nupSoak );
      this.panAttrib.Controls.Add( this.nupStrain );
      this.panAttrib.Controls.Add( this.lblCarAttrSoak );
      this.panAttrib.Controls.Add( this.lblCarAttrMDef );
      this.panAttrib.Controls.Add( this.nupDefRanged );
      this.panAttrib.Controls.Add( this.nupDefMelee );
      this.panAttrib.Controls.Add( this.lblCarAttrRDef );
      this.panAttrib.Controls.Add( this.shapeControl2 );
      this.panAttrib.Location = new System.Drawing.Point( 260, 305 );
      this.panAttrib.Name = "panAttrib";
      this.panAttrib.Size = new System.Drawing.Size( 288, 104 );
      this.panAttrib.TabIndex = 97;
      // 
      // lblCarAttrWound
      // 
      this.lblCarAttrWound.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold );
      this.lblCarAttrWound.ForeColor = System.Drawing.Color.Black;
      this.lblCarAttrWound.Location = new System.Drawing.Point( 11, 14 );
      this.lblCarAttrWound.Name = "lblCarAttrWound";
      this.lblCarAttrWound.Size = new System.Drawing.Size( 73, 23 );
      this.lblCarAttrWound.TabIndex = 67;
      this.lblCarAttrWound.Text = "Wound:";
      this.lblCarAttrWound.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // nupForce
      // 
      this.nupForce.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.nupForce.Font = new System.Drawing.Font( "Candara", 9.75F );
      this.nupForce.Location = new System.Drawing.Point( 230, 70 );
      this.nupForce.Name = "nupForce";
      this.nupForce.Size = new System.Drawing.Size( 44, 19 );
      this.nupForce.TabIndex = 5;
      // 
      // nupWound
      // 
      this.nupWound.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.nupWound.Font = new System.Drawing.Font( "Candara", 9.75F );
      this.nupWound.Location = new System.Drawing.Point( 86, 16 );
      this.nupWound.Name = "nupWound";
      this.nupWound.Size = new System.Drawing.Size( 44, 19 );
      this.nupWound.TabIndex = 0;
      // 
      // lblCarAttrFR
      // 
      this.lblCarAttrFR.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold );
      this.lblCarAttrFR.ForeColor = System.Drawing.Color.Black;
      this.lblCarAttrFR.Location = new System.Drawing.Point( 137, 68 );
      this.lblCarAttrFR.Name = "lblCarAttrFR";
      this.lblCarAttrFR.Size = new System.Drawing.Size( 87, 23 );
      this.lblCarAttrFR.TabIndex = 77;
      this.lblCarAttrFR.Text = "Force Rating:";
      this.lblCarAttrFR.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblCarAttrStrain
      // 
      this.lblCarAttrStrain.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold );
      this.lblCarAttrStrain.ForeColor = System.Drawing.Color.Black;
      this.lblCarAttrStrain.Location = new System.Drawing.Point( 11, 42 );
      this.lblCarAttrStrain.Name = "lblCarAttrStrain";
      this.lblCarAttrStrain.Size = new System.Drawing.Size( 73, 23 );
      this.lblCarAttrStrain.TabIndex = 69;
      this.lblCarAttrStrain.Text = "Strain:";
      this.lblCarAttrStrain.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // nupSoak
      // 
      this.nupSoak.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.nupSoak.Font = new System.Drawing.Font( "Candara", 9.75F );
      this.nupSoak.Location = new System.Drawing.Point( 85, 70 );
      this.nupSoak.Name = "nupSoak";
      this.nupSoak.Size = new System.Drawing.Size( 44, 19 );
      this.nupSoak.TabIndex = 2;
      // 
      // nupStrain
      // 
      this.nupStrain.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.nupStrain.Font = new System.Drawing.Font( "Candara", 9.75F );
      this.nupStrain.Location = new System.Drawing.Point( 86, 44 );
      this.nupStrain.Name = "nupStrain";
      this.nupStrain.Size = new System.Drawing.Size( 44, 19 );
      this.nupStrain.TabIndex = 1;
      // 
      // lblCarAttrSoak
      // 
      this.lblCarAttrSoak.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold );
      this.lblCarAttrSoak.ForeColor = System.Drawing.Color.Black;
      this.lblCarAttrSoak.Location = new System.Drawing.Point( 11, 68 );
      this.lblCarAttrSoak.Name = "lblCarAttrSoak";
      this.lblCarAttrSoak.Size = new System.Drawing.Size( 60, 23 );
      this.lblCarAttrSoak.TabIndex = 75;
      this.lblCarAttrSoak.Text = "Soak:";
      this.lblCarAttrSoak.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // lblCarAttrMDef
      // 
      this.lblCarAttrMDef.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold );
      this.lblCarAttrMDef.ForeColor = System.Drawing.Color.Black;
      this.lblCarAttrMDef.Location = new System.Drawing.Point( 137, 42 );
      this.lblCarAttrMDef.Name = "lblCarAttrMDef";
      this.lblCarAttrMDef.Size = new System.Drawing.Size( 79, 23 );
      this.lblCarAttrMDef.TabIndex = 71;
      this.lblCarAttrMDef.Text = "Melee Def:";
      this.lblCarAttrMDef.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // nupDefRanged
      // 
      this.nupDefRanged.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.nupDefRanged.Font = new System.Drawing.Font( "Candara", 9.75F );
      this.nupDefRanged.Location = new System.Drawing.Point( 230, 14 );
      this.nupDefRanged.Name = "nupDefRanged";
      this.nupDefRanged.Size = new System.Drawing.Size( 44, 19 );
      this.nupDefRanged.TabIndex = 3;
      // 
      // nupDefMelee
      // 
      this.nupDefMelee.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.nupDefMelee.Font = new System.Drawing.Font( "Candara", 9.75F );
      this.nupDefMelee.Location = new System.Drawing.Point( 230, 44 );
      this.nupDefMelee.Name = "nupDefMelee";
      this.nupDefMelee.Size = new System.Drawing.Size( 44, 19 );
      this.nupDefMelee.TabIndex = 4;
      // 
      // lblCarAttrRDef
      // 
      this.lblCarAttrRDef.Font = new System.Drawing.Font( "Arial", 9F, System.Drawing.FontStyle.Bold );
      this.lblCarAttrRDef.ForeColor = System.Drawing.Color.Black;
      this.lblCarAttrRDef.Location = new System.Drawing.Point( 137, 12 );
      this.lblCarAttrRDef.Name = "lblCarAttrRDef";
      this.lblCarAttrRDef.Size = new System.Drawing.Size( 87, 23 );
      this.lblCarAttrRDef.TabIndex = 73;
      this.lblCarAttrRDef.Text = "Ranged Def:";
      this.lblCarAttrRDef.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // shapeControl2
      // 
      this.shapeControl2.Anchor = ( ( System.Windows.Forms.AnchorStyles )( ( ( ( System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom )
                  | System.Windows.Forms.AnchorStyles.Left )
                  | System.Windows.Forms.AnchorStyles.Right ) ) );
      this.shapeControl2.BackColor = System.Drawing.Color.Transparent;
      this.shapeControl2.BorderWidth = 4;
      this.shapeControl2.DoubleClick = true;
      this.shapeControl2.FillColor = System.Drawing.Color.Transparent;
      this.shapeControl2.ForeColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 118 ) ) ) ), ( ( int )( ( ( byte )( 18 ) ) ) ), ( ( int )( ( ( byte )( 19 ) ) ) ) );
      this.shapeControl2.Location = new System.Drawing.Point( 0, 0 );
      this.shapeControl2.Name = "shapeControl2";
      this.shapeControl2.ShapeType = SWCharGen.ShapeControl.Shapes.RoundedRectangle;
      this.shapeControl2.Size = new System.Drawing.Size( 288, 104 );
      this.shapeControl2.TabIndex = 61;
      this.shapeControl2.Text = "shapeControl2";
      this.shapeControl2.UseFill = true;
      // 
      // lblCarSkills
      // 
      this.lblCarSkills.Font = new System.Drawing.Font( "Arial Black", 9.75F, System.Drawing.FontStyle.Bold );
      this.lblCarSkills.ForeColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 118 ) ) ) ), ( ( int )( ( ( byte )( 18 ) ) ) ), ( ( int )( ( ( byte )( 19 ) ) ) ) );
      this.lblCarSkills.Location = new System.Drawing.Point( 81, 113 );
      this.lblCarSkills.Name = "lblCarSkills";
      this.lblCarSkills.Size = new System.Drawing.Size( 139, 23 );
      this.lblCarSkills.TabIndex = 96;
      this.lblCarSkills.Text = "CAREER SKILLS:";
      this.lblCarSkills.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
      // 
      // lblCarSpec
      // 
      this.lblCarSpec.Font = new System.Drawing.Font( "Arial Black", 9.75F, System.Drawing.FontStyle.Bold );
      this.lblCarSpec.ForeColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 118 ) ) ) ), ( ( int )( ( ( byte )( 18 ) ) ) ), ( ( int )( ( ( byte )( 19 ) ) ) ) );
      this.lblCarSpec.Location = new System.Drawing.Point( 417, 115 );
      this.lblCarSpec.Name = "lblCarSpec";
      this.lblCarSpec.Size = new System.Drawing.Size( 304, 23 );
      this.lblCarSpec.TabIndex = 95;
      this.lblCarSpec.Text = "SPECIALIZATIONS:";
      this.lblCarSpec.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
      // 
      // dvgSpecs
      // 
      this.dvgSpecs.AllowUserToAddRows = false;
      this.dvgSpecs.AllowUserToDeleteRows = false;
      this.dvgSpecs.AllowUserToResizeColumns = false;
      this.dvgSpecs.AllowUserToResizeRows = false;
      this.dvgSpecs.BackgroundColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 70 ) ) ) ), ( ( int )( ( ( byte )( 82 ) ) ) ), ( ( int )( ( ( byte )( 84 ) ) ) ) );
      this.dvgSpecs.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.dvgSpecs.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
      this.dvgSpecs.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
      dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
      dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 74 ) ) ) ), ( ( int )( ( ( byte )( 100 ) ) ) ), ( ( int )( ( ( byte )( 83 ) ) ) ) );
      dataGridViewCellStyle1.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Bold );
      dataGridViewCellStyle1.ForeColor = System.Drawing.Color.White;
      dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dvgSpecs.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
      this.dvgSpecs.ColumnHeadersHeight = 28;
      this.dvgSpecs.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      this.dvgSpecs.ColumnHeadersVisible = false;
      this.dvgSpecs.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.spCheck,
            this.spName} );
      dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 70 ) ) ) ), ( ( int )( ( ( byte )( 82 ) ) ) ), ( ( int )( ( ( byte )( 84 ) ) ) ) );
      dataGridViewCellStyle2.Font = new System.Drawing.Font( "Candara", 12F );
      dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
      dataGridViewCellStyle2.SelectionBackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 70 ) ) ) ), ( ( int )( ( ( byte )( 82 ) ) ) ), ( ( int )( ( ( byte )( 84 ) ) ) ) );
      dataGridViewCellStyle2.SelectionForeColor = System.Drawing.Color.White;
      dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dvgSpecs.DefaultCellStyle = dataGridViewCellStyle2;
      this.dvgSpecs.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
      this.dvgSpecs.EnableHeadersVisualStyles = false;
      this.dvgSpecs.Location = new System.Drawing.Point( 417, 141 );
      this.dvgSpecs.MultiSelect = false;
      this.dvgSpecs.Name = "dvgSpecs";
      dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle3.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F );
      dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dvgSpecs.RowHeadersDefaultCellStyle = dataGridViewCellStyle3;
      this.dvgSpecs.RowHeadersVisible = false;
      this.dvgSpecs.RowTemplate.Height = 25;
      this.dvgSpecs.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dvgSpecs.ShowEditingIcon = false;
      this.dvgSpecs.Size = new System.Drawing.Size( 304, 128 );
      this.dvgSpecs.TabIndex = 94;
      // 
      // spCheck
      // 
      this.spCheck.HeaderText = "";
      this.spCheck.Name = "spCheck";
      this.spCheck.ReadOnly = true;
      this.spCheck.Width = 25;
      // 
      // spName
      // 
      this.spName.HeaderText = "";
      this.spName.Name = "spName";
      this.spName.ReadOnly = true;
      this.spName.Width = 255;
      // 
      // dvgSkills
      // 
      this.dvgSkills.AllowUserToAddRows = false;
      this.dvgSkills.AllowUserToDeleteRows = false;
      this.dvgSkills.AllowUserToResizeColumns = false;
      this.dvgSkills.AllowUserToResizeRows = false;
      this.dvgSkills.BackgroundColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 70 ) ) ) ), ( ( int )( ( ( byte )( 82 ) ) ) ), ( ( int )( ( ( byte )( 84 ) ) ) ) );
      this.dvgSkills.BorderStyle = System.Windows.Forms.BorderStyle.None;
      this.dvgSkills.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
      this.dvgSkills.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
      dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
      dataGridViewCellStyle4.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 74 ) ) ) ), ( ( int )( ( ( byte )( 100 ) ) ) ), ( ( int )( ( ( byte )( 83 ) ) ) ) );
      dataGridViewCellStyle4.Font = new System.Drawing.Font( "Arial", 9.75F, System.Drawing.FontStyle.Bold );
      dataGridViewCellStyle4.ForeColor = System.Drawing.Color.White;
      dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dvgSkills.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle4;
      this.dvgSkills.ColumnHeadersHeight = 28;
      this.dvgSkills.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
      this.dvgSkills.ColumnHeadersVisible = false;
      this.dvgSkills.Columns.AddRange( new System.Windows.Forms.DataGridViewColumn[] {
            this.skCheck,
            this.skName} );
      dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle5.BackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 70 ) ) ) ), ( ( int )( ( ( byte )( 82 ) ) ) ), ( ( int )( ( ( byte )( 84 ) ) ) ) );
      dataGridViewCellStyle5.Font = new System.Drawing.Font( "Candara", 12F );
      dataGridViewCellStyle5.ForeColor = System.Drawing.Color.White;
      dataGridViewCellStyle5.SelectionBackColor = System.Drawing.Color.FromArgb( ( ( int )( ( ( byte )( 70 ) ) ) ), ( ( int )( ( ( byte )( 82 ) ) ) ), ( ( int )( ( ( byte )( 84 ) ) ) ) );
      dataGridViewCellStyle5.SelectionForeColor = System.Drawing.Color.White;
      dataGridViewCellStyle5.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
      this.dvgSkills.DefaultCellStyle = dataGridViewCellStyle5;
      this.dvgSkills.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
      this.dvgSkills.EnableHeadersVisualStyles = false;
      this.dvgSkills.Location = new System.Drawing.Point( 81, 141 );
      this.dvgSkills.MultiSelect = false;
      this.dvgSkills.Name = "dvgSkills";
      dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
      dataGridViewCellStyle6.Font = new System.Drawing.Font( "Microsoft Sans Serif", 8.25F );
      dataGridViewCellStyle6.SelectionBackColor = System.Drawing.SystemColors.Highlight;
      dataGridViewCellStyle6.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
      dataGridViewCellStyle6.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
      this.dvgSkills.RowHeadersDefaultCellStyle = dataGridViewCellStyle6;
      this.dvgSkills.RowHeadersVisible = false;
      this.dvgSkills.RowTemplate.Height = 25;
      this.dvgSkills.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
      this.dvgSkills.ShowEditingIcon = false;
      this.dvgSkills.Size = new System.Drawing.Size( 304, 128 );
      this.dvgSkills.TabIndex = 93;
      // 
      // skCheck
      // 
      this.skCheck.HeaderText = "";
      this.skCheck.Name = "skCheck";
      this.skCheck.ReadOnly = true;
      this.skCheck.Width = 25;
      // 
      // skName
      // 
      this.skName.HeaderText = "";
      this.skName.Name = "skName";
      this.skName.ReadOnly = true;
      this.skName.Width = 255;
      // 
      // frmAddCareer
      // 
      this.AutoScaleDimensions = new System.Drawing.SizeF( 96F, 96F );
      this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
      this.ClientSize = new System.Drawing.Size( 820, 473 );
      this.Controls.Add( this.lblCarFreeRanks );
      this.Controls.Add( this.nudFreeRanks );
      this.Controls.Add( this.btnCancel );
      this.Controls.Add( this.btnAdd );
      this.Controls.Add( this.lblCarAttrib );
      this.Controls.Add( this.panAttrib );
      this.Controls.Add( this.lblCarSkills );
      this.Controls.Add( this.lblCarSpec );
      this.Controls.Add( this.dvgSpecs );
      this.Controls.Add( this.dvgSkills );
      this.Controls.Add( this.cmbSource );
      this.Controls.Add( this.lblCarSource );
      this.Controls.Add( this.txtKey );
      this.Controls.Add( this.lblCarKey );
      this.Controls.Add( this.txtName );
      this.Controls.Add( this.lblCarName );
      this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
      this.Icon = ( ( System.Drawing.Icon )( resources.GetObject( "$this.Icon" ) ) );
      this.MaximizeBox = false;
      this.MinimizeBox = false;
      this.Name = "frmAddCareer";
      this.ShowInTaskbar = false;
      this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
      this.Text = "Add or Modify Career";
      ( ( System.ComponentModel.ISupportInitialize )( this.nudFreeRanks ) ).EndInit();
      this.panAttrib.ResumeLayout( false );
      ( ( System.ComponentModel.ISupportInitialize )( this.nupForce ) ).EndInit();
      ( ( System.ComponentModel.ISupportInitialize )( this.nupWound ) ).EndInit();
      ( ( System.ComponentModel.ISupportInitialize )( this.nupSoak ) ).EndInit();
      ( ( System.ComponentModel.ISupportInitialize )( this.nupStrain ) ).EndInit();
      ( ( System.ComponentModel.ISupportInitialize )( this.nupDefRanged ) ).EndInit();
      ( ( System.ComponentModel.ISupportInitialize )( this.nupDefMelee ) ).EndInit();
      ( ( System.ComponentModel.ISupportInitialize )( this.dvgSpecs ) ).EndInit();
      ( ( System.ComponentModel.ISupportInitialize )( this.dvgSkills ) ).EndInit();
      this.ResumeLayout( false );
      this.PerformLayout();

    }
    #endregion

    private System.ComponentModel.IContainer components;
    private System.Windows.Forms.TextBox txtName;
    private System.Windows.Forms.Label lblCarName;
    private System.Windows.Forms.TextBox txtKey;
    private System.Windows.Forms.Label lblCarKey;
    private System.Windows.Forms.Label lblCarSource;
    private ItemSourceCtl cmbSource;
    private System.Windows.Forms.Label lblCarFreeRanks;
    private System.Windows.Forms.NumericUpDown nudFreeRanks;
    private ImageButton btnCancel;
    private ImageButton btnAdd;
    private System.Windows.Forms.Label lblCarAttrib;
    private System.Windows.Forms.Panel panAttrib;
    private System.Windows.Forms.Label lblCarAttrWound;
    private System.Windows.Forms.NumericUpDown nupForce;
    private System.Windows.Forms.NumericUpDown nupWound;
    private System.Windows.Forms.Label lblCarAttrFR;
    private System.Windows.Forms.Label lblCarAttrStrain;
    private System.Windows.Forms.NumericUpDown nupSoak;
    private System.Windows.Forms.NumericUpDown nupStrain;
    private System.Windows.Forms.Label lblCarAttrSoak;
    private System.Windows.Forms.Label lblCarAttrMDef;
    private System.Windows.Forms.NumericUpDown nupDefRanged;
    private System.Windows.Forms.NumericUpDown nupDefMelee;
    private System.Windows.Forms.Label lblCarAttrRDef;
    private ShapeControl shapeControl2;
    private System.Windows.Forms.Label lblCarSkills;
    private System.Windows.Forms.Label lblCarSpec;
    /// <summary>
    /// Column 0 holds the check state and column 1 the name; each row's Tag holds its
    /// Specialization.
    /// </summary>
    private System.Windows.Forms.DataGridView dvgSpecs;
    private System.Windows.Forms.DataGridViewCheckBoxColumn spCheck;
    private System.Windows.Forms.DataGridViewTextBoxColumn spName;
    private System.Windows.Forms.DataGridView dvgSkills;
    private System.Windows.Forms.DataGridViewCheckBoxColumn skCheck;
    private System.Windows.Forms.DataGridViewTextBoxColumn skName;
  }
}
