/*
 * Event handlers for the adversary editor keep the adversary object MyAdv in step with the form's
 * grids, text fields, type selector and plus and minus buttons. Ticking a skill or force ability
 * row adds or removes it from MyAdv with the rank chosen in the row's third column, and a later
 * rank change is applied only while the row stays ticked. Characteristic and attribute button
 * clicks find the clicked button in a lookup table, apply its +1 or -1 to MyAdv, then redraw every
 * value label. Each redraw ends by enabling or disabling the minus buttons, so button state always
 * reflects the latest ranks.
 */
using System;
using System.Collections.Generic;

using System.Windows.Forms;

namespace SWCharGen
{
  public partial class frmAddAdversary : DpiForm
  {
    #region Skill controls
    #region Skill DataGridView events
    /// <summary>
    /// Runs three independent checks on each click: column 0 toggles membership, column 2 opens the
    /// rank editor, and any data row shows its description. Clicks on the header row (RowIndex -1)
    /// pass none of the checks.
    /// </summary>
    private void dvgSkills_CellClick(object sender, DataGridViewCellEventArgs e)
    {
      if (e.ColumnIndex == 0 && e.RowIndex >= 0)
      {
        DataGridViewRow row = dvgSkills.Rows[e.RowIndex];
        // Flips the checkbox value directly rather than through the grid's own editing, so the
        // cell must already hold a bool. The new value then decides whether the skill is added or
        // removed.
        row.Cells[e.ColumnIndex].Value = !(bool)row.Cells[e.ColumnIndex].Value;

        Skill skill = row.Tag as Skill;
        if ((bool)row.Cells[0].Value)
        {
          // The rank comes from column 2 at the moment of ticking, so a rank picked while the row
          // was unticked is applied here.
          MyAdv.AddSkill(skill, Convert.ToInt32(row.Cells[2].Value), false);
        }
        else
        {
          MyAdv.RemoveSkill(skill, false);
        }
      }

      //Put the combobox into edit mode
      if (e.ColumnIndex == 2 && e.RowIndex >= 0)
      {
        DataGridViewRow row = dvgSkills.Rows[e.RowIndex];
        // Making the rank cell current and calling BeginEdit opens its combobox on the first
        // click. The false argument leaves the cell's contents unselected.
        dvgSkills.CurrentCell = row.Cells[e.ColumnIndex];
        dvgSkills.BeginEdit(false);
      }
			
			//Bring up the definition of the skill in the description window
			if (e.RowIndex >= 0)
			{
				// The row's Tag carries the Skill object; rows without one are skipped.
				DataGridViewRow row = dvgSkills.Rows[e.RowIndex];
				Skill skill = row.Tag as Skill;
				if (skill != null)
				{
					webSkills.DisplayText = skill.Description;
				}
			}
    }

    /// <summary>
    /// Handles a rank edit in column 2 by calling AddSkill again with the new rank. Unticked rows
    /// are ignored here, and their rank waits in the cell until the checkbox is clicked.
    /// </summary>
    private void dvgSkills_CellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
      if (e.ColumnIndex == 2 && e.RowIndex >= 0)
      {
        DataGridViewRow row = dvgSkills.Rows[e.RowIndex];

        Skill skill = row.Tag as Skill;
        if ((bool)row.Cells[0].Value)
        {
          MyAdv.AddSkill(skill, Convert.ToInt32(row.Cells[2].Value), false);
        }
      }
    }
    #endregion //Skill DataGridView events
    #endregion //Skill controls

    #region Force ability controls
    #region ForceAbility DataGridView events
    /// <summary>
    /// Mirrors dvgSkills_CellClick for force abilities, but it builds a formatted heading for the
    /// description. That text is written into the same webSkills description window used for
    /// skills.
    /// </summary>
    private void dvgForce_CellClick(object sender, DataGridViewCellEventArgs e)
    {
      if (e.ColumnIndex == 0 && e.RowIndex >= 0)
      {
        DataGridViewRow row = dvgForce.Rows[e.RowIndex];
        row.Cells[e.ColumnIndex].Value = !(bool)row.Cells[e.ColumnIndex].Value;

        ForceAbility force = row.Tag as ForceAbility;
        if ((bool)row.Cells[0].Value)
        {
          // The rank from column 2 is taken when the ability is ticked, and RemoveForceAbility
          // drops it when the tick is cleared.
          MyAdv.AddForceAbility(force, Convert.ToInt32(row.Cells[2].Value), false);
        }
        else
        {
          MyAdv.RemoveForceAbility(force, false);
        }
      }

      //Put the combobox into edit mode
      if (e.ColumnIndex == 2 && e.RowIndex >= 0)
      {
        DataGridViewRow row = dvgForce.Rows[e.RowIndex];
        dvgForce.CurrentCell = row.Cells[e.ColumnIndex];
        dvgForce.BeginEdit(false);
      }

      //Bring up the definition of the force ability in the description window
      if (e.RowIndex >= 0)
      {
          DataGridViewRow row = dvgForce.Rows[e.RowIndex];
          ForceAbility force = row.Tag as ForceAbility;
          if (force != null)
          {
              // Builds the heading from the name and, when present, the power in brackets, then
              // appends the description. For example, Name "A", Power "B" and Description "C" give
              // "[H4]A (B)[h4]C". An empty or null Power gives "[H4]A[h4]C".
              string text = "[H4]" + force.Name;
              if (!string.IsNullOrEmpty(force.Power))
              {
                  text += " (" + force.Power + ")";
              }
              text += "[h4]" + force.Description;
              webSkills.DisplayText = text;
          }
      }
    }

    /// <summary>
    /// Re-applies the ability at its new rank only when the row is ticked, matching the skill
    /// grid's behaviour.
    /// </summary>
    private void dvgForce_CellValueChanged(object sender, DataGridViewCellEventArgs e)
    {
      if (e.ColumnIndex == 2 && e.RowIndex >= 0)
      {
        DataGridViewRow row = dvgForce.Rows[e.RowIndex];

        ForceAbility force = row.Tag as ForceAbility;
        if ((bool)row.Cells[0].Value)
        {
          MyAdv.AddForceAbility(force, Convert.ToInt32(row.Cells[2].Value), false);
        }
      }
    }
    #endregion //ForceAbility DataGridView events
    #endregion //Force ability controls

    #region General events
    /// <summary>
    /// Each keystroke copies the whole text box into MyAdv.Name and reports an Adversary-kind
    /// change.
    /// </summary>
    private void txtName_TextChanged(object sender, EventArgs e)
    {
      MyAdv.Name = txtName.Text;
      MyAdv.ChangeAdversary(Character.ChangeEnum.Adversary);
    }

    private void txtDescription_TextChanged(object sender, EventArgs e)
    {
      // The description follows the same copy-then-notify order as the name, and the preview is
      // refreshed from MyAdv.Description, so it shows the stored value.
      MyAdv.Description = txtDescription.Text;
      MyAdv.ChangeAdversary(Character.ChangeEnum.Adversary);
      webPreview.DisplayText = MyAdv.Description;
    }

    private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
    {
      // The selected value is cast straight to AdversaryType. SetAttribValues and
      // ValidateAttribButtons read this Type to decide whether strain is shown and editable.
      MyAdv.Type = (Adversary.AdversaryType)cmbType.SelectedValue;
    }
    #endregion //General events

    #region Characteristic controls
    #region Characteristic panel events
    /// <summary>
    /// One handler serves all twelve characteristic buttons. It matches the sender by its control
    /// Name, so a renamed button must also be renamed in this table.
    /// </summary>
    private void CharButtonClick(object sender, EventArgs e)
    {
      // Each entry pairs a button name with a characteristic key and a step of +1 or -1. The table
      // is rebuilt on every click.
      List<CharButton> buttons = new List<CharButton>()
			{
				new CharButton("btnCharAgilAdd", "AG", 1),
				new CharButton("btnCharAgilSub", "AG", -1),
				new CharButton("btnCharBrawnAdd", "BR", 1),
				new CharButton("btnCharBrawnSub", "BR", -1),
				new CharButton("btnCharCunAdd", "CUN", 1),
				new CharButton("btnCharCunSub", "CUN", -1),
				new CharButton("btnCharIntAdd", "INT", 1),
				new CharButton("btnCharIntSub", "INT", -1),
				new CharButton("btnCharWillAdd", "WIL", 1),
				new CharButton("btnCharWillSub", "WIL", -1),
				new CharButton("btnCharPresAdd", "PR", 1),
				new CharButton("btnCharPresSub", "PR", -1)
			};

      Control ctl = sender as Control;
      CharButton btn = buttons.Find(delegate(CharButton cb) { return cb.ButtonName == ctl.Name; });
      // For example, a click on btnCharBrawnSub calls ModifyCharacteristic("BR", -1).
      MyAdv.ModifyCharacteristic(btn.Key, btn.Modifier);

      CharCharacteristic myChar = MyAdv.Characteristics.FindByKey(btn.Key);
      // Shows the characteristic just changed in the selector, looking up its name by the same
      // key.
      cmbCharChar.Text = myChar.Name;

      SetCharValues();
    }
    #endregion //Characteristic panel events

    #region Set logic
    /// <summary>
    /// Reads the six characteristics by key and writes their starting, purchased and final ranks to
    /// the labels. Call it after any rank change so the labels and the minus buttons agree with
    /// MyAdv.
    /// </summary>
    private void SetCharValues()
    {
      CharCharacteristic agil = MyAdv.Characteristics.FindByKey("AG");
      CharCharacteristic brawn = MyAdv.Characteristics.FindByKey("BR");
      CharCharacteristic cun = MyAdv.Characteristics.FindByKey("CUN");
      CharCharacteristic intel = MyAdv.Characteristics.FindByKey("INT");
      CharCharacteristic wil = MyAdv.Characteristics.FindByKey("WIL");
      CharCharacteristic pres = MyAdv.Characteristics.FindByKey("PR");

      lblCharBaseAgil.Text = agil.Rank.StartingRanks.ToString();
      lblCharBaseBrawn.Text = brawn.Rank.StartingRanks.ToString();
      lblCharBaseCun.Text = cun.Rank.StartingRanks.ToString();
      lblCharBaseInt.Text = intel.Rank.StartingRanks.ToString();
      lblCharBasePres.Text = pres.Rank.StartingRanks.ToString();
      lblCharBaseWill.Text = wil.Rank.StartingRanks.ToString();

      lblCharBuyAgil.Text = agil.Rank.PurchasedRanks.ToString();
      lblCharBuyBrawn.Text = brawn.Rank.PurchasedRanks.ToString();
      lblCharBuyCun.Text = cun.Rank.PurchasedRanks.ToString();
      lblCharBuyInt.Text = intel.Rank.PurchasedRanks.ToString();
      lblCharBuyPres.Text = pres.Rank.PurchasedRanks.ToString();
      lblCharBuyWill.Text = wil.Rank.PurchasedRanks.ToString();

      lblCharFinalAgility.Text = agil.Rank.FinalRank.ToString();
      lblCharFinalBrawn.Text = brawn.Rank.FinalRank.ToString();
      lblCharFinalCun.Text = cun.Rank.FinalRank.ToString();
      lblCharFinalInt.Text = intel.Rank.FinalRank.ToString();
      lblCharFinalPres.Text = pres.Rank.FinalRank.ToString();
      lblCharFinalWill.Text = wil.Rank.FinalRank.ToString();

      // Button state is checked last, against the ranks just displayed.
      ValidateCharButtons();
    }

    /// <summary>
    /// Turns each minus button off when its final rank is zero or below, and on otherwise. For
    /// example, a final rank of 1 keeps minus enabled, and after one subtraction it reaches 0 and
    /// is disabled. Plus buttons are never changed here.
    /// </summary>
    private void ValidateCharButtons()
    {
      CharCharacteristic agil = MyAdv.Characteristics.FindByKey("AG");
      CharCharacteristic brawn = MyAdv.Characteristics.FindByKey("BR");
      CharCharacteristic cun = MyAdv.Characteristics.FindByKey("CUN");
      CharCharacteristic intel = MyAdv.Characteristics.FindByKey("INT");
      CharCharacteristic wil = MyAdv.Characteristics.FindByKey("WIL");
      CharCharacteristic pres = MyAdv.Characteristics.FindByKey("PR");

      if (agil.Rank.FinalRank <= 0)
        btnCharAgilSub.Enabled = false;
      else
        btnCharAgilSub.Enabled = true;

      if (brawn.Rank.FinalRank <= 0)
        btnCharBrawnSub.Enabled = false;
      else
        btnCharBrawnSub.Enabled = true;

      if (cun.Rank.FinalRank <= 0)
        btnCharCunSub.Enabled = false;
      else
        btnCharCunSub.Enabled = true;

      if (intel.Rank.FinalRank <= 0)
        btnCharIntSub.Enabled = false;
      else
        btnCharIntSub.Enabled = true;

      if (wil.Rank.FinalRank <= 0)
        btnCharWillSub.Enabled = false;
      else
        btnCharWillSub.Enabled = true;

      if (pres.Rank.FinalRank <= 0)
        btnCharPresSub.Enabled = false;
      else
        btnCharPresSub.Enabled = true;
    }
    #endregion //Set logic
    #endregion //Characteristic controls

    #region Attribute controls
    #region Attribute panel events
    /// <summary>
    /// Unlike the characteristic handler, this table matches the sender by control reference. Each
    /// entry carries the MyAdv method to call, bound to the current MyAdv when the click builds the
    /// list.
    /// </summary>
    private void AttribButtonClick(object sender, EventArgs e)
    {
      List<AttribButton> buttons = new List<AttribButton>()
			{
				new AttribButton(btnAttribForceAdd, MyAdv.ModifyForceRating, 1),
				new AttribButton(btnAttribForceSub, MyAdv.ModifyForceRating, -1),
				new AttribButton(btnAttribMDefAdd, MyAdv.ModifyDefenseMelee, 1),
				new AttribButton(btnAttribMDefSub, MyAdv.ModifyDefenseMelee, -1),
				new AttribButton(btnAttribRDefAdd, MyAdv.ModifyDefenseRanged, 1),
				new AttribButton(btnAttribRDefSub, MyAdv.ModifyDefenseRanged, -1),
				new AttribButton(btnAttribSoakAdd, MyAdv.ModifySoak, 1),
				new AttribButton(btnAttribSoakSub, MyAdv.ModifySoak, -1),
				new AttribButton(btnAttribStrainAdd, MyAdv.ModifyStrain, 1),
				new AttribButton(btnAttribStrainSub, MyAdv.ModifyStrain, -1),
				new AttribButton(btnAttribWoundAdd, MyAdv.ModifyWound, 1),
				new AttribButton(btnAttribWoundSub, MyAdv.ModifyWound, -1)
			};

      Control ctl = sender as Control;
      AttribButton btn = buttons.Find(delegate(AttribButton ab) { return ab.Button == ctl; });

      // For example, btnAttribSoakSub invokes MyAdv.ModifySoak(-1). SetAttribValues then redraws
      // every attribute.
      btn.Func(btn.Modifier);

      SetAttribValues();
    }
    #endregion //Attribute panel events

    #region Set logic
    /// <summary>
    /// Fills six labels per attribute: purchased, final, item, starting, talent and characteristic
    /// ranks.
    /// </summary>
    private void SetAttribValues()
    {
      CharAttributes attrib = MyAdv.Attributes;

      lblAttribForceBuy.Text = attrib.ForceRating.PurchasedRanks.ToString();
      lblAttribForceFinal.Text = attrib.ForceRating.FinalRank.ToString();
      lblAttribForceItem.Text = attrib.ForceRating.ItemRanks.ToString();
      lblAttribForceStart.Text = attrib.ForceRating.StartingRanks.ToString();
      lblAttribForceTalent.Text = attrib.ForceRating.TalentRanks.ToString();
      lblAttribForceChar.Text = attrib.ForceRating.CharRanks.ToString();

      lblAttribMDefBuy.Text = attrib.DefenseMelee.PurchasedRanks.ToString();
      lblAttribMDefFinal.Text = attrib.DefenseMelee.FinalRank.ToString();
      lblAttribMDefItem.Text = attrib.DefenseMelee.ItemRanks.ToString();
      lblAttribMDefStart.Text = attrib.DefenseMelee.StartingRanks.ToString();
      lblAttribMDefTalent.Text = attrib.DefenseMelee.TalentRanks.ToString();
      lblAttribMDefChar.Text = attrib.DefenseMelee.CharRanks.ToString();

      lblAttribRDefBuy.Text = attrib.DefenseRanged.PurchasedRanks.ToString();
      lblAttribRDefFinal.Text = attrib.DefenseRanged.FinalRank.ToString();
      lblAttribRDefItem.Text = attrib.DefenseRanged.ItemRanks.ToString();
      lblAttribRDefStart.Text = attrib.DefenseRanged.StartingRanks.ToString();
      lblAttribRDefTalent.Text = attrib.DefenseRanged.TalentRanks.ToString();
      lblAttribRDefChar.Text = attrib.DefenseRanged.CharRanks.ToString();

      lblAttribSoakBuy.Text = attrib.SoakValue.PurchasedRanks.ToString();
      lblAttribSoakFinal.Text = attrib.SoakValue.FinalRank.ToString();
      lblAttribSoakItem.Text = attrib.SoakValue.ItemRanks.ToString();
      lblAttribSoakStart.Text = attrib.SoakValue.StartingRanks.ToString();
      lblAttribSoakTalent.Text = attrib.SoakValue.TalentRanks.ToString();
      lblAttribSoakChar.Text = attrib.SoakValue.CharRanks.ToString();

      // Strain values appear only for a Nemesis. Every other type shows "--" in all six strain
      // labels.
      if (MyAdv.Type == Adversary.AdversaryType.Nemesis)
      {
        lblAttribStrainBuy.Text = attrib.StrainThreshold.PurchasedRanks.ToString();
        lblAttribStrainFinal.Text = attrib.StrainThreshold.FinalRank.ToString();
        lblAttribStrainItem.Text = attrib.StrainThreshold.ItemRanks.ToString();
        lblAttribStrainStart.Text = attrib.StrainThreshold.StartingRanks.ToString();
        lblAttribStrainTalent.Text = attrib.StrainThreshold.TalentRanks.ToString();
        lblAttribStrainChar.Text = attrib.StrainThreshold.CharRanks.ToString();
      }
      else
      {
        lblAttribStrainBuy.Text = "--";
        lblAttribStrainFinal.Text = "--";
        lblAttribStrainItem.Text = "--";
        lblAttribStrainStart.Text = "--";
        lblAttribStrainTalent.Text = "--";
        lblAttribStrainChar.Text = "--";
      }

      lblAttribWoundBuy.Text = attrib.WoundThreshold.PurchasedRanks.ToString();
      lblAttribWoundFinal.Text = attrib.WoundThreshold.FinalRank.ToString();
      lblAttribWoundItem.Text = attrib.WoundThreshold.ItemRanks.ToString();
      lblAttribWoundStart.Text = attrib.WoundThreshold.StartingRanks.ToString();
      lblAttribWoundTalent.Text = attrib.WoundThreshold.TalentRanks.ToString();
      lblAttribWoundChar.Text = attrib.WoundThreshold.CharRanks.ToString();

      // Validation runs after the labels so button state matches the values shown.
      ValidateAttribButtons();
    }

    /// <summary>
    /// Applies the same zero-or-below rule as ValidateCharButtons to each attribute's minus button.
    /// Only strain depends on the adversary type.
    /// </summary>
    private void ValidateAttribButtons()
    {
      CharAttributes attrib = MyAdv.Attributes;

      if (attrib.DefenseMelee.FinalRank <= 0)
        btnAttribMDefSub.Enabled = false;
      else
        btnAttribMDefSub.Enabled = true;

      if (attrib.DefenseRanged.FinalRank <= 0)
        btnAttribRDefSub.Enabled = false;
      else
        btnAttribRDefSub.Enabled = true;

      if (attrib.ForceRating.FinalRank <= 0)
        btnAttribForceSub.Enabled = false;
      else
        btnAttribForceSub.Enabled = true;

      if (attrib.SoakValue.FinalRank <= 0)
        btnAttribSoakSub.Enabled = false;
      else
        btnAttribSoakSub.Enabled = true;

      // For a Nemesis, strain plus is always on and minus follows the zero rule. Every other type
      // has both strain buttons off.
      if (MyAdv.Type == Adversary.AdversaryType.Nemesis)
      {
        // Strain plus is turned on here because the non-Nemesis branch turns it off, and it must
        // come back when the type is Nemesis.
        btnAttribStrainAdd.Enabled = true;
        if (attrib.StrainThreshold.FinalRank <= 0)
          btnAttribStrainSub.Enabled = false;
        else
          btnAttribStrainSub.Enabled = true;
      }
      else
      {
        btnAttribStrainAdd.Enabled = false;
        btnAttribStrainSub.Enabled = false;
      }

      if (attrib.WoundThreshold.FinalRank <= 0)
        btnAttribWoundSub.Enabled = false;
      else
        btnAttribWoundSub.Enabled = true;
    }
    #endregion //Set logic
    #endregion //Attribute controls

    /// <summary> 
    /// Clean up any resources being used.
    /// </summary>
    /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
    protected override void Dispose(bool disposing)
    {
      // The components container is disposed only on an explicit Dispose call, not during
      // finalization, and only when it was created.
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
