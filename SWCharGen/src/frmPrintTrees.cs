/*
 * Renders a character's specialization, signature ability and force power trees into page bitmaps
 * for printing. One shared header and the three notes panels on panBackground are repositioned for
 * each page. Per-page tree controls are added, captured with GetControlBitmap, then terminated and
 * removed. SetTop must run before GetTop and GetBottom are used, because those read the header
 * position that SetTop sets. PrintTreeData carries the keys of what to print, and the page lists
 * are disposed when the form closes.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;


using SWCharGen.Properties;

namespace SWCharGen
{
  public class frmPrintTrees : PrintForm
  {
    #region Public Methods
    public frmPrintTrees()
    {
      InitializeComponent();
    }

    /// <summary>
    /// Each page list is disposed in its own try block, so a failure in one list still lets the
    /// others and the image release run.
    /// </summary>
    protected override void OnFormClosing(FormClosingEventArgs e)
    {
      base.OnFormClosing(e);

      // Handling this because if exception is thrown during loading,
      // OnFormClosing fails with error.
      try
      {
        if (Pages != null)
        {
          foreach (Bitmap bitmap in Pages)
            bitmap.Dispose();
        }
      }
      catch { }
      try
      {
        if (PagesBW != null)
        {
          foreach (var bitmap in PagesBW)
            bitmap.Dispose();
        }
      }
      catch { }
      try
      {
        if (PagesNB != null)
        {
          foreach (var bitmap in PagesNB)
            bitmap.Dispose();
        }
      }
      catch { }
      MyGlobals.ReleaseImages(this);
      MyGlobals.Collect();
    }

    /// <summary>
    /// Stores the data and shows the form, runs StartPrinting, then closes the form; DoPrint
    /// disposes it afterwards.
    /// </summary>
    public void PrintTrees(PrintTreeData theData, IWin32Window parent)
    {
      addPageNumbers = false;
      treeData = theData;
      SetAllEvents();

      Show();
      string print_job_name = "Trees";
      StartPrinting(print_job_name, parent);
      Close();
    }

    /// <summary>
    /// Pages come in a fixed order: every specialization tree, then signature abilities, then force
    /// power trees. Because these are iterators, each page is built only when the caller asks for
    /// it.
    /// </summary>
    public override IEnumerable<Bitmap> GeneratePages()
    {
      foreach (var page in DoSpecTree(bw))
        yield return page;
      foreach (var page in DoSigAbilTree(bw))
        yield return page;
      foreach (var page in DoPowerTree(bw))
        yield return page;
    }
    #endregion

    #region Private Methods
    private IEnumerable<Bitmap> DoSpecTree(bool bw)
    {
      if (treeData.SpecTrees.Count > 0)
      {
        // Create a list of specializations in the tree.
        var specList = treeData.mData.Specializations.FindAll(ss => treeData.SpecTrees.Exists(st => st == ss.Key));
        foreach (var spec in specList)
        {
          // Determine addl career skill needs.
          List<string> skillList = new List<string>();
          string skillTitle = "";
          // skillTitle stays empty when there are no additional career skills or the skill type is
          // not one of the four listed.
          if ((spec.AddlCareerSkills != null) && (spec.AddlCareerSkills.SkillCount > 0))
          {
            var count = spec.AddlCareerSkills.SkillCount;
            var countName = MyGlobals.NumberToWords(count);
            // A count of 1 uses the singular key; any other count uses the plural.
            var skillName = tr((count == 1 ? "SkillSingular" : "SkillPlural")
              , (count == 1 ? "Skill" : "Skills"));
            switch (spec.AddlCareerSkills.TypeValue)
            {
              case SkillTypeEnum.stAll:
                skillTitle = tr("CareerChooseAll", "Choose {0} {1}", countName, skillName);
                break;
              case SkillTypeEnum.stCombat:
                skillTitle = tr("CareerChooseCombat", "Combat (Choose {0} {1})", countName, skillName);
                break;
              case SkillTypeEnum.stGeneral:
                skillTitle = tr("CareerChooseGeneral", "General (Choose {0} {1})", countName, skillName);
                break;
              case SkillTypeEnum.stKnowledge:
                skillTitle = tr("CareerChooseKnowledge", "Knowledge (Choose {0} {1})", countName, skillName);
                break;
              default:
                break;
            }
          }
          
          SetTop(bw);
          treeHeader.Initialize(treeData.car, spec, skillTitle, treeData.mData, bw);
          var specTree = new CharCtlSpecTree();
          // The tree's height limit is the space between the header bottom plus a 10-pixel gap and
          // the page bottom from GetBottom.
          specTree.Initialize(null, spec, bw, treeData.mData, true, GetBottom(bw) - this.GetTop());
          panBackground.Controls.Add(specTree);
          specTree.Top = GetTop();

          specTree.Left = (panBackground.Width - specTree.Width) / 2;
          // Start and end are equal, so AddNotes sees a negative space and hides the notes panels
          // on tree pages.
          AddNotes(specTree.Bottom, specTree.Bottom, bw);

          this.panBackground.Refresh();
          // The panel is captured before the tree is removed, so the next page starts with only
          // the header and notes panels.
          Bitmap image = GetControlBitmap(this.panBackground);
          specTree.Terminate();
          this.panBackground.Controls.Remove(specTree);
          MyGlobals.ReleaseImages(specTree);
          MyGlobals.Collect();
          yield return image;
        }
      }
    }

    /// <summary>
    /// Works like DoSpecTree, but with force powers, which give the header its contents and have no
    /// additional-skill line.
    /// </summary>
    private IEnumerable<Bitmap> DoPowerTree(bool bw)
    {
      if (treeData.ForcePowerTrees.Count > 0)
      {
        // Create a list of force powers in the tree.
        var pwrList = treeData.mData.ForcePowers.FindAll(ff => treeData.ForcePowerTrees.Exists(fp => fp == ff.Key));
        foreach (var pwr in pwrList)
        {
          SetTop(bw);
          treeHeader.Initialize(pwr, treeData.mData, bw);
          var specTree = new CharCtlSpecTree();
          specTree.Initialize(null, pwr, bw, treeData.mData, true, GetBottom(bw) - this.GetTop());
          panBackground.Controls.Add(specTree);
          specTree.Top = GetTop();

          specTree.Left = (panBackground.Width - specTree.Width) / 2;
          AddNotes(specTree.Bottom, specTree.Bottom, bw);

          this.panBackground.Refresh();
          Bitmap image = GetControlBitmap(this.panBackground);
          specTree.Terminate();
          this.panBackground.Controls.Remove(specTree);
          MyGlobals.ReleaseImages(specTree);
          MyGlobals.Collect();
          yield return image;
        }
      }
    }

    /// <summary>
    /// Runs only when a career is set and DoSigAbilities is true. It picks the signature abilities
    /// listed for that career and puts up to two on a page. Each ability gets its own temporary
    /// header, so the shared header is hidden meanwhile.
    /// </summary>
    private IEnumerable<Bitmap> DoSigAbilTree(bool bw)
    {
      // First Get List of Sig Abilities that qualify.
      if ((treeData.car != null) && (treeData.DoSigAbilities == true))
      {
        var theList = treeData.mData.SigAbilities.FindAll(ss => ss.Careers.Exists(cc => cc == treeData.car.Key));
        if (theList.Count > 0)
        {
          List<Control> remList = new List<Control>();
          SetTop(bw);
          int currTop = this.treeHeader.Top;
          treeHeader.Visible = false;
          // Space is divided by the abilities per page, at most two. With 1600 px available, two
          // or more abilities and a 148 px header, each tree gets 1600/2 - 148 = 652.
          int height = (GetBottom(bw) - currTop) / (theList.Count < 2 ? theList.Count : 2) - treeHeader.Height;
          for (int count = 0; count < theList.Count; count++)
          {
            var sig = theList[count];
            var tempHead = new TreeCtlHeader();
            var mySpec = new CharCtlSpecTree();
            remList.Add(tempHead);
            remList.Add(mySpec);
            panBackground.Controls.Add(tempHead);
            panBackground.Controls.Add(mySpec);
            tempHead.Initialize(sig, treeData.mData, bw);
            mySpec.Initialize(null, sig, bw, treeData.mData, true, height);
            tempHead.Top = currTop;
            tempHead.Left = treeHeader.Left;
            currTop = tempHead.Bottom;
            mySpec.Top = currTop;
            mySpec.Left = (panBackground.Width - mySpec.Width) / 2;
            // A page is captured after each odd index or at the last ability. For example, three
            // abilities give pages after indexes 1 and 2, the second page holding one tree.
            if (((count % 2) == 1) || (count == (theList.Count - 1)))
            {
              AddNotes(0, 0, bw);
              this.panBackground.Refresh();
              Bitmap image = GetControlBitmap(this.panBackground);
              // The cleanup below the yield runs only when the caller asks for the next page.
              yield return image;
              mySpec.Terminate();
              MyGlobals.ReleaseImages(mySpec);
              MyGlobals.ReleaseImages(tempHead);
              MyGlobals.Collect();
              foreach (var ctl in remList)
                panBackground.Controls.Remove(ctl);
              remList.Clear();
              // The next pair starts again where the hidden shared header sits.
              currTop = treeHeader.Top;
            }
            else
            {
              // A second ability on the same page goes 20 scaled pixels below the first tree.
              currTop = mySpec.Bottom + ScaleHeight(20);
            }
          }
          // Restored so the force power pages that follow show the shared header.
          treeHeader.Visible = true;
        }
      }
    }

    private int GetTop()
    {
      // Depends on treeHeader.Top having been set by SetTop.
      return treeHeader.Bottom + ScaleHeight(10);
    }

    private void SetTop(bool bw)
    {
      // Without the background, the header sits at the very top on plain white. With it, the
      // header is pushed down 152 scaled pixels to clear the artwork.
      if (!UseBackground)
      {
        treeHeader.Top = 0;
        panBackground.BackgroundImage = null;
        panBackground.BackColor = Color.White;
      }
      else
      {
        treeHeader.Top = ScaleHeight(152);
        panBackground.BackgroundImage = Resources.DefaultBackground;
        panBackground.BackColor = Color.Transparent;
      }
      // Centers the header horizontally on the panel.
      treeHeader.Left = (panBackground.Width / 2) - (treeHeader.Width / 2);
    }

    private int GetBottom(bool bw)
    {
      int bottom = 0;
      if (!UseBackground)
      {
        // The bottom margin is 30 scaled pixels on plain white and 135 with the background image.
        // The red panel's height, less 10 scaled pixels, is taken off in both cases.
        bottom = panBackground.Bottom - ScaleHeight(30);
      }
      else
      {
        bottom = panBackground.Bottom - ScaleHeight(135);
      }
      bottom = bottom - (Resources.RedPanel.Height - ScaleHeight(10));
      return bottom;
    }

    /// <summary>
    /// Places the three-part notes box between start and end, or hides it when it does not fit.
    /// With the designer heights of 111 and 112 for the top and bottom parts, plus the middle
    /// image's height, end minus start must exceed their sum plus 10 scaled pixels.
    /// </summary>
    private void AddNotes(int start, int end, bool bw)
    {
      // The middle part is reset to its image height first, so the fit test uses the box's
      // smallest size.
      panNotesMid.Height = panNotesMid.BackgroundImage.Height;
      int space = (end - start) - ScaleHeight(10);
      if ((panNotesBot.Height + panNotesMid.Height + panNotesTop.Height) > space)
      {
        panNotesTop.Visible = false;
        panNotesMid.Visible = false;
        panNotesBot.Visible = false;
        return;
      }
      panNotesTop.Top = start + ScaleHeight(5);
      panNotesTop.Left = (panBackground.Width / 2) - (panNotesTop.Width / 2);

      panNotesBot.Top = end - ScaleHeight(5) - panNotesBot.Height;
      panNotesBot.Left = panNotesTop.Left;

      panNotesMid.Left = panNotesTop.Left;
      panNotesMid.Top = panNotesTop.Top + panNotesTop.Height;
      // The middle part stretches to fill the gap between the top and bottom parts.
      panNotesMid.Height = panNotesBot.Top - panNotesMid.Top; 
      

      // Black-and-white pages use the BW images and black title text; color pages use white text.
      if (bw)
      {
        lblNotesTitle.ForeColor = Color.Black;
        panNotesTop.BackgroundImage = Resources.NotesTopBW;
        panNotesMid.BackgroundImage = Resources.NotesMidBW;
        panNotesBot.BackgroundImage = Resources.NotesBotBW;
      }
      else
      {
        lblNotesTitle.ForeColor = Color.White;
        panNotesTop.BackgroundImage = Resources.NotesTop;
        panNotesMid.BackgroundImage = Resources.NotesMid;
        panNotesBot.BackgroundImage = Resources.NotesBot;
      }

      this.panNotesBot.Visible = true;
      this.panNotesTop.Visible = true;
      this.panNotesMid.Visible = true;
    }

    /// <summary>
    /// Captures the current panel as a page, filling notes from the top of remCtl, or from currTop,
    /// down to the page bottom. It then removes the listed controls and resets currTop. A bottom of
    /// 0 skips the notes.
    /// </summary>
    private void AddPage(List<Bitmap>pages, List<Control> currCtls, ref int currTop, bool bw, Control remCtl = null)
    {
      int bottom = currTop;
      if (remCtl != null)
      {
        bottom = remCtl.Top;
        panBackground.Controls.Remove(remCtl);
        MyGlobals.ReleaseImages(remCtl);
      }
      if (bottom != 0)
      {
        AddNotes(bottom, GetBottom(bw), bw);
      }
      Bitmap image = GetControlBitmap(this.panBackground);
      pages.Add(image);
      foreach (Control ctl in currCtls)
      {
        panBackground.Controls.Remove(ctl);
        MyGlobals.ReleaseImages(ctl);
      }
      MyGlobals.Collect();
      currCtls.Clear();
      currTop = GetTop();
    }

    /// <summary>
    /// If testCtl runs past the page bottom, it is taken off and the page is captured with notes
    /// filling the gap from its top. testCtl is then placed again as the first control on a fresh
    /// page, with currTop set 10 scaled pixels below it. Otherwise AddNotes(1, 2) gives a negative
    /// space, which hides the notes, and false is returned.
    /// </summary>
    private bool CheckAddPage(List<Bitmap> pages, Control testCtl, List<Control> currCtls, ref int currTop, bool bw)
    {
      int bottom = GetBottom(bw);
      if (testCtl.Bottom > bottom)
      {
        panBackground.Controls.Remove(testCtl);
        currCtls.Remove(testCtl);
        AddNotes(testCtl.Top, GetBottom(bw), bw);
        Bitmap image = GetControlBitmap(this.panBackground);
        pages.Add(image);
        foreach (Control ctl in currCtls)
        {
          panBackground.Controls.Remove(ctl);
          MyGlobals.ReleaseImages(ctl);
        }
        MyGlobals.Collect();
        currCtls.Clear();
        SetTop(bw);
        currTop = GetTop();
        panBackground.Controls.Add(testCtl);
        testCtl.Top = currTop;
        testCtl.Left = (panBackground.Width - testCtl.Width) / 2;
        currTop = testCtl.Bottom + ScaleHeight(10);
        currCtls.Add(testCtl);
        return true;
      }
      AddNotes(1, 2, bw);
      return false;
    }

    private void SetAllEvents()
    {
    }
    #endregion

    #region Public Static Methods
    public static void DoPrint(PrintTreeData theData, IWin32Window parent)
    {
      // The using block disposes the form after PrintTrees has closed it.
      using (frmPrintTrees theForm = new frmPrintTrees())
      {
        theForm.PrintTrees(theData, parent);
      }
      MyGlobals.Collect();
    }
    #endregion

    #region Private Static Methods
    private string tr(string name, string defaultText = "", params object[] args)
    {
      return MySettings.CurrentTranslate.Translate(
        "frmPrintTrees", name, defaultText, args);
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
      this.tabControl1 = new TabControl();
      this.tabPage1 = new TabPage();
      this.panBackground = new Panel();
      this.treeHeader = new TreeCtlHeader();
      this.panNotesBot = new Panel();
      this.panNotesMid = new Panel();
      this.panNotesTop = new Panel();
      this.lblNotesTitle = new Label();
      this.tabPage2 = new TabPage();
      this.tabControl1.SuspendLayout();
      this.tabPage1.SuspendLayout();
      this.panBackground.SuspendLayout();
      this.panNotesTop.SuspendLayout();
      this.SuspendLayout();
      // 
      // tabControl1
      // 
      this.tabControl1.Controls.Add(this.tabPage1);
      this.tabControl1.Controls.Add(this.tabPage2);
      this.tabControl1.Location = new Point(16, 16);
      this.tabControl1.Name = "tabControl1";
      this.tabControl1.SelectedIndex = 0;
      this.tabControl1.Size = new Size(1309, 565);
      this.tabControl1.TabIndex = 0;
      // 
      // tabPage1
      // 
      this.tabPage1.AutoScroll = true;
      this.tabPage1.Controls.Add(this.panBackground);
      this.tabPage1.Location = new Point(4, 22);
      this.tabPage1.Name = "tabPage1";
      this.tabPage1.Padding = new Padding(3);
      this.tabPage1.Size = new Size(1301, 539);
      this.tabPage1.TabIndex = 0;
      this.tabPage1.Text = "tabPage1";
      this.tabPage1.UseVisualStyleBackColor = true;
      // 
      // panBackground
      // 
      this.panBackground.BackgroundImage = Resources.DefaultBackground;
      this.panBackground.BackgroundImageLayout = ImageLayout.Stretch;
      this.panBackground.Controls.Add(this.treeHeader);
      this.panBackground.Controls.Add(this.panNotesBot);
      this.panBackground.Controls.Add(this.panNotesMid);
      this.panBackground.Controls.Add(this.panNotesTop);
      this.panBackground.Location = new Point(0, 0);
      this.panBackground.Name = "panBackground";
      this.panBackground.Size = new Size(1451, 1968);
      this.panBackground.TabIndex = 0;
      // 
      // treeHeader
      // 
      this.treeHeader.Location = new Point(69, 180);
      this.treeHeader.Name = "treeHeader";
      this.treeHeader.Size = new Size(1300, 148);
      this.treeHeader.TabIndex = 10;
      // 
      // panNotesBot
      // 
      this.panNotesBot.BackColor = Color.Transparent;
      this.panNotesBot.BackgroundImage = Resources.NotesBot;
      this.panNotesBot.BackgroundImageLayout = ImageLayout.Stretch;
      this.panNotesBot.Location = new Point(60, 941);
      this.panNotesBot.Name = "panNotesBot";
      this.panNotesBot.Size = new Size(1326, 112);
      this.panNotesBot.TabIndex = 9;
      this.panNotesBot.Visible = false;
      // 
      // panNotesMid
      // 
      this.panNotesMid.BackColor = Color.Transparent;
      this.panNotesMid.BackgroundImage = Resources.NotesMid;
      this.panNotesMid.BackgroundImageLayout = ImageLayout.Stretch;
      this.panNotesMid.Location = new Point(64, 897);
      this.panNotesMid.Name = "panNotesMid";
      this.panNotesMid.Size = new Size(1326, 24);
      this.panNotesMid.TabIndex = 7;
      this.panNotesMid.Visible = false;
      // 
      // panNotesTop
      // 
      this.panNotesTop.BackColor = Color.Transparent;
      this.panNotesTop.BackgroundImage = Resources.NotesTop;
      this.panNotesTop.BackgroundImageLayout = ImageLayout.Stretch;
      this.panNotesTop.Controls.Add(this.lblNotesTitle);
      this.panNotesTop.Location = new Point(64, 761);
      this.panNotesTop.Name = "panNotesTop";
      this.panNotesTop.Size = new Size(1326, 111);
      this.panNotesTop.TabIndex = 8;
      this.panNotesTop.Visible = false;
      // 
      // lblNotesTitle
      // 
      this.lblNotesTitle.BackColor = Color.Transparent;
      this.lblNotesTitle.Font = new Font("Arial", 18F, FontStyle.Bold, GraphicsUnit.Point, ((byte)(0)));
      this.lblNotesTitle.ForeColor = Color.White;
      this.lblNotesTitle.Location = new Point(586, 5);
      this.lblNotesTitle.Name = "lblNotesTitle";
      this.lblNotesTitle.Size = new Size(152, 26);
      this.lblNotesTitle.TabIndex = 2;
      this.lblNotesTitle.Text = "NOTES";
      this.lblNotesTitle.TextAlign = ContentAlignment.MiddleCenter;
      // 
      // tabPage2
      // 
      this.tabPage2.Location = new Point(4, 22);
      this.tabPage2.Name = "tabPage2";
      this.tabPage2.Padding = new Padding(3);
      this.tabPage2.Size = new Size(1301, 539);
      this.tabPage2.TabIndex = 1;
      this.tabPage2.Text = "tabPage2";
      this.tabPage2.UseVisualStyleBackColor = true;
      // 
      // frmPrintTrees
      // 
      this.AutoScaleDimensions = new SizeF(96F, 96F);
      this.AutoScaleMode = AutoScaleMode.Dpi;
      this.ClientSize = new Size(1348, 717);
      this.Controls.Add(this.tabControl1);
      this.Name = "frmPrintTrees";
      this.ShowInTaskbar = false;
      this.StartPosition = FormStartPosition.Manual;
      this.Text = "frmPrintCharacter";
      this.tabControl1.ResumeLayout(false);
      this.tabPage1.ResumeLayout(false);
      this.panBackground.ResumeLayout(false);
      this.panNotesTop.ResumeLayout(false);
      this.ResumeLayout(false);
    }
    #endregion

    #region Private Variables
    private int currentPage;
    private PrintTreeData treeData;
    /// <summary>
    /// Pages held in these lists are disposed in OnFormClosing.
    /// </summary>
    List<Bitmap> Pages = new List<Bitmap>();
    List<Bitmap> PagesNB = new List<Bitmap>();
    List<Bitmap> PagesBW = new List<Bitmap>();

    private IContainer components;
    private TabControl tabControl1;
    private TabPage tabPage1;
    private TabPage tabPage2;
    private Panel panBackground;
    private Panel panNotesBot;
    private Panel panNotesMid;
    private Panel panNotesTop;
    private Label lblNotesTitle;
    private TreeCtlHeader treeHeader;
    #endregion
  }

  #region Monitor Classes
  /// <summary>
  /// Collects what to print. The lists hold keys that are matched against the Key of each
  /// specialization or force power in mData.
  /// </summary>
  public class PrintTreeData
  {
    #region Constructors
    public PrintTreeData(CharData theData)
    {
      mData = theData;
    }
    #endregion

    #region Public Variables
    /// <summary>
    /// Its Key selects the signature abilities, and it fills the specialization header; when null,
    /// no signature ability pages are made.
    /// </summary>
    public Career car;
    public CharData mData;
    public List<string> SpecTrees = new List<string>();
    public Dictionary<string, List<string>> SpecTreeAddlCareer = new Dictionary<string,List<string>>();
    public List<string> ForcePowerTrees = new List<string>();
    public bool DoSigAbilities;
    #endregion
  }
  #endregion
}
