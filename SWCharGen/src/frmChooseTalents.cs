/*
 * A modal dialog that lets the user tick up to maxCount talents from a list of keys and returns
 * the ticked keys. ChooseTalents stores its arguments, fills the grid, wires the handlers and then
 * blocks in ShowDialog. Each row keeps its Talent in Tag and its tick state in column 0. The OK
 * flag, set only by the Choose button, decides whether the result is read back from the grid or
 * null is returned.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SWCharGen
{
  public partial class frmChooseTalents : DpiForm
  {
    bool                 OK;
    CharData             myData;
    Character            myChar;
    int                  maxCount;
    List<string>         selectedTalents;
    List<string>         talentChoices;

    public frmChooseTalents ()
    {
      InitializeComponent();
    }

    public List<string> ChooseTalents(CharData myData, Character myChar,
      List<string> talentChoices, List<string> selectedSkills = null, int maxCount = 1, IWin32Window parent = null)
    {
      PrepareForm();

      this.myData = myData;
      this.myChar = myChar;
      this.talentChoices = talentChoices;
      // These keys only pre-tick matching rows. A null list becomes empty so that FillGrid can
      // search it.
      this.selectedTalents = selectedSkills;
      if (selectedTalents == null)
        selectedTalents = new List<string>();
      this.maxCount = maxCount;

      lblNonCareer.Text = tr("ChooseTalents", "CHOOSE {0} TALENT(S):", maxCount);

      FillGrid();
      UpdateTalentTotal();
      dvgNonCareer.CellClick += new DataGridViewCellEventHandler(dvgNonCareer_CellClick);
      btnCancel.Click += new EventHandler(btnCancel_Click);
      btnChoose.Click += new EventHandler(btnChoose_Click);

      this.ShowDialog(parent);

      // Cancel, Escape or closing the window leaves OK false, so the caller gets null.
      if (OK)
        return GetTalents();
      return null;
    }

    void dvgNonCareer_CellClick(object sender, DataGridViewCellEventArgs e)
    {
      if (e.RowIndex >= 0)
      {
        DataGridViewRow r = dvgNonCareer.Rows[e.RowIndex];
        DataGridViewCheckBoxCell c = (DataGridViewCheckBoxCell)r.Cells[0];
        // Unticking is always allowed, but ticking only while below the limit. With maxCount 2 and
        // two rows ticked, clicking a third row does nothing.
        if (CheckedTalentCount() < GetRealCount() || Convert.ToBoolean(c.Value))
        {
          c.Value = !Convert.ToBoolean(c.Value);
          UpdateTalentTotal();
        }
      }
    }

    int GetRealCount()
    {
      return maxCount;
    }

    int CheckedTalentCount()
    {
      int cnt = 0;
      foreach (DataGridViewRow r in dvgNonCareer.Rows)
      {
        DataGridViewCheckBoxCell c = (DataGridViewCheckBoxCell)r.Cells[0];
        if (Convert.ToBoolean(c.Value))
          cnt++;
      }
      return cnt;
    }

    void UpdateTalentTotal()
    {
      int cnt = CheckedTalentCount();
      // Shows the picks still left. With maxCount 3 and one ticked, this reads 2.
      lblNonCareerCnt.Text = tr("ChooseLabel", "You may choose {0} more talent(s)", GetRealCount() - cnt);
    }

    void btnChoose_Click(object sender, EventArgs e)
    {
      OK = true;
      Close();
    }

    void btnCancel_Click(object sender, EventArgs e)
    {
      Close();
    }

    void FillGrid()
    {
      dvgNonCareer.Rows.Clear();
      foreach (string s in talentChoices)
      {
        Talent tal = myData.Talents.FindByKey(s);
        // Keys with no matching talent are skipped, so the grid can have fewer rows than
        // talentChoices.
        if (tal != null)
        {
          DataGridViewRow r = dvgNonCareer.Rows[dvgNonCareer.Rows.Add()];
          r.Cells[1].Value = tal.Name;
          r.Cells[0].Value = (selectedTalents.Find(delegate(string ss) { return ss == tal.Key; }) != null);
          r.Tag = tal;
        }
      }
    }

    List<string> GetTalents()
    {
      List<string> ret = new List<string>();
      foreach (DataGridViewRow r in dvgNonCareer.Rows)
      {
        Talent s = (Talent)r.Tag;

        // The unboxing cast holds because FillGrid and the click handler only ever store bools in
        // this cell.
        if ((bool)r.Cells[0].Value)
          ret.Add(s.Key);
      }
      return ret;
    }
  }
}
