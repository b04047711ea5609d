/*
 * Shows a group's purchased bases in a single-select grid and lets the user add, modify, print and
 * remove them and set each base's portrait. Initialize hands in the base list, character data,
 * group and loaders, and CreateBases then redraws the grid, the button states and the description
 * panel from that list. currBase tracks the chosen base so the selection survives each rebuild of
 * the rows. Credit totals pass through the host via AvailableCredits and CreditsUpdated, while
 * BasesChanged and SaveGroup tell the host when the list or the group has changed. Initialize must
 * run before any button is pressed, since the handlers use MyBases and myGroup directly.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace SWCharGen
{
    public class EditBases : DpiUserControl
    {
        /// <summary>
        /// The subscriber fills Credits by reference. HandleMainButtons starts it at 0, so with no
        /// subscriber a new base is created with zero available credits.
        /// </summary>
        public delegate void AvailableCreditsEventHandler(object sender, ref int Credits);
        public delegate void BasesChangedEventHandler(object sender);
        public delegate void CreditsUpdatedEventHandler(object sender, int newCredits);
        public delegate void GetReferencesEventHandler(object sender, ref Group grp, ref AdvListLoader advLoad);
        public delegate void SaveGroupEventHandler(object sender, Group myGroup);

        /// <summary>
        /// Holds the caller's list itself, so the adds and removes made here change the caller's
        /// list directly.
        /// </summary>
        private List<CharBase> MyBases = null;
        private CharData MyData = null;
        /// <summary>
        /// Set from the grid selection and restored by Key in SetVehicleGrid after the rows are
        /// rebuilt; null when the list is empty.
        /// </summary>
        private CharBase currBase = null;
        private Group myGroup;
        private AdvListLoader advLoader;
        private GroupListLoader grLoader;
        private IWin32Window parent;


        public EditBases()
        {
            //set up the form and translate all elements
            InitializeComponent();
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            //get any events
            btnModify.Click += HandleMainButtons;
            btnNew.Click += HandleMainButtons;
            btnPrint.Click += HandleMainButtons;
            btnRemove.Click += HandleMainButtons;
            btnSelectPort.Click += btnSelectPort_Click;
            btnUseDefault.Click += btnUseDefault_Click;
            porBase.PortraitPasted += porBase_PortraitPasted;

            cmnuPortCopy.Text = tr("cmnuPortCopy", "Copy");
            cmnuPortPaste.Text = tr("cmnuPortPaste", "Paste");
        }
        private void porBase_PortraitPasted(object sender, Image pastedImage)
        {
            if (currBase == null)
            {
                return;
            }
            // The cast throws if the pasted image is not a Bitmap. CreateBases redraws the grid
            // and panel so the new portrait shows.
            currBase.Portrait = (Bitmap)pastedImage;
            CreateBases();
        }

        public event AvailableCreditsEventHandler AvailableCredits;
        public event CreditsUpdatedEventHandler CreditsUpdated;
        public event GetReferencesEventHandler GetReferences;
        public event BasesChangedEventHandler BasesChanged;
        public event SaveGroupEventHandler SaveGroup;
        /// <summary>
        /// Stores the references the handlers rely on, then builds the grid.
        /// </summary>
        public void Initialize(List<CharBase> bases, CharData data, Group gr, AdvListLoader advLoader, GroupListLoader grLoader, IWin32Window parent)
        {
            MyData = data;
            MyBases = bases;
            myGroup = gr;
            this.advLoader = advLoader;
            this.grLoader = grLoader;
            this.parent = parent;
            CreateBases();
        }

        private void CreateBases()
        {
            // The grid handlers are detached while the rows are cleared and re-added. Otherwise
            // adding rows could fire SelectionChanged, move currBase to whichever row got
            // selected, and lose the base SetVehicleGrid is trying to restore.
            dvgBases.SelectionChanged -= dvgBases_SelectionChanged;
            dvgBases.CellDoubleClick -= dvgBases_CellDoubleClick;
            SetVehicleGrid();
            CheckButtons();
            UpdateDesc();
            dvgBases.SelectionChanged += dvgBases_SelectionChanged;
            dvgBases.CellDoubleClick += dvgBases_CellDoubleClick;
        }
        /// <summary>
        /// A double-click acts like pressing Modify on the selected row.
        /// </summary>
        private void dvgBases_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        { //only occurs when you have already selected a row
            if (dvgBases.SelectedRows.Count > 0 )
            {
                HandleMainButtons(btnModify, new EventArgs());
            }            
        }

        /// <summary>
        /// Rebuilds one row per base and keeps the base in the row's Tag, which the handlers read
        /// back. Selection falls back in order: the row whose Key matches currBase, then the first
        /// row, then none. Example: with bases A, B and C and currBase B, B is reselected and
        /// scrolled into view; after B is removed and currBase is cleared, A is selected.
        /// </summary>
        private void SetVehicleGrid()
        {
            //get the currently selected so we don't lose it
            DataGridViewRow saveRow = null;

            //clear out any existing elements
            dvgBases.Rows.Clear();

            //go through each base and display it
            foreach (CharBase aBase in MyBases)
            {
                //add a row for the display
                DataGridViewRow row = dvgBases.Rows[dvgBases.Rows.Add()];

                row.Tag = aBase;
                // Bases with an empty name show a placeholder instead.
                row.Cells[0].Value = aBase.Name.Length > 0 ? aBase.Name : tr("NoName", "<No Name>");
                row.Cells[1].Value = aBase.refBase.ToString();
                row.Selected = false;

                //if this one was previously selected, then set it in the new list
                if (currBase != null && aBase.Key == currBase.Key)
                {
                    // Matching by Key lets a different object with the same Key be found again.
                    saveRow = row;
                }
            }
            //put back selection
            if (saveRow != null)
            {
                saveRow.Selected = true;
                // Points currBase at the object now held in the list.
                currBase = (saveRow.Tag as CharBase);
                dvgBases.FirstDisplayedScrollingRowIndex = saveRow.Index;
            }
            else if (dvgBases.Rows.Count > 0)
            {
                dvgBases.Rows[0].Selected = true;
                currBase = dvgBases.Rows[0].Tag as CharBase;
            }
            else
            {
                // Empty list: nothing is selected, so UpdateDesc shows the default picture.
                currBase = null;
            }
        }

        /// <summary>
        /// Each button has its own if block, chosen by sender, and the cast requires sender to be
        /// an ImageButton. Modify and Remove act on the selected grid row, while Print acts on
        /// currBase.
        /// </summary>
        public void HandleMainButtons(object sender, EventArgs e)
        {
            ImageButton btn = (ImageButton)sender;

            //handle modify button
            if (btn == btnModify && dvgBases.SelectedRows.Count > 0)
            {
                CharBase aBase = (CharBase)(dvgBases.SelectedRows[0].Tag);
                using (frmEditBase frm = new frmEditBase())
                {
                    // While the dialog is open, its SaveBase event goes to frm_SaveBase. The
                    // subscription is removed before the dialog is disposed.
                    frm.SaveBase += frm_SaveBase;
                    // The group's credits and a separate base_Credits amount go to the dialog by
                    // reference. A null result leaves everything unchanged. Otherwise the group
                    // keeps the returned credits, and a positive base_Credits is added to the
                    // base's obligation. Example: the group has 100, and the dialog returns 60 and
                    // 20, so Credits becomes 60 and the obligation Size grows by 20.
                    int credits = myGroup.Credits;
                    int base_Credits = 0;
                    //send group changing in case they have to pick an advantage
                    CharBase newBase = frm.GetBase(MyData, aBase, myGroup, advLoader, grLoader, ref credits, ref base_Credits, parent);
                    if (newBase != null)
                    {
                        //put in group and change credits
                        myGroup.AddOrReplaceBase(newBase);
                        myGroup.Credits = credits;
                        if (base_Credits > 0)
                        {
                            myGroup.GetBaseObligation(newBase).Size += base_Credits;
                        }
                        CreateBases();
                        if (BasesChanged != null)
                        {
                            BasesChanged(this);
                        }
                    }
                    frm.SaveBase -= frm_SaveBase;
                }
            }
            //add button
            if (btn == btnNew)
            {
                using (frmCreateBase frm = new frmCreateBase())
                {
                    // Available credits come from the host, starting at 0. After a base is
                    // created, the leftover goes back through CreditsUpdated and the obligation
                    // Size is set, not added, to base_Credits.
                    int myCredits = 0;
                    int base_Credits = 0;
                    //get data from parent as to available credits
                    if (AvailableCredits != null)
                    {
                        AvailableCredits(this, ref myCredits);
                    }
                    // The dialog gets the control's container (this.Parent), not the window stored
                    // by Initialize.
                    CharBase newBase = frm.CreateBase(MyData, ref myCredits, ref base_Credits, this.Parent, "");
                    //put it in the character's bases
                    if (newBase != null)
                    {
                        //send other credits back to caller
                        if (CreditsUpdated != null)
                        {
                            CreditsUpdated(this, myCredits);
                        }
                        // currBase is set before CreateBases so the rebuild selects the new row.
                        // The Modify call that follows reads that row from SelectedRows.
                        currBase = newBase;
                        MyBases.Add(newBase);
                        myGroup.GetBaseObligation(newBase).Size = base_Credits;

                        //create new instances
                        CreateBases();
                        //modify the new base
                        HandleMainButtons(btnModify, new EventArgs());
                        if (BasesChanged != null)
                        {
                            BasesChanged(this);
                        }
                    } //if
                } //using

                //Dispose doesn't collect automatically
                MyGlobals.Collect();
            }
            // Print works on currBase rather than on the grid selection.
            if(btn == btnPrint && currBase != null)
            {
                using(frmSelectBasePrint frm = new frmSelectBasePrint())
                {
                    frm.SelectBaseOptionsAndPrint(currBase, myGroup, MyData, this);                   
                }
                //Dispose doesn't collect automatically
                MyGlobals.Collect();
            }
            //handle remove button
            if (btn == btnRemove && dvgBases.SelectedRows.Count > 0)
            {
                // After the user confirms, a second prompt can also remove the linked obligation
                // through the group. The base is then dropped from the list, and currBase is
                // cleared so the rebuild selects the first remaining row.
                CharBase aBase = (CharBase)(dvgBases.SelectedRows[0].Tag);
                if (aBase != null && MessageBox.Show(tr("Remove", "Are you sure you want to remove {0}?", aBase.ToString()),
                          tr("RemoveTitle", "Remove Base"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    //if it has an obligation, they may want to remove that also
                    if (aBase.HasOb && MessageBox.Show(tr("HasOb", "{0} has associated obligation.  Do you want to remove the obligation as well?", aBase.ToString()),
                             tr("HasObTitle", "Remove Obligation"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                    {
                        //removes the actual base also
                        myGroup.RemoveObligation(aBase.refOb);
                    }
                    MyBases.Remove(aBase);
                    currBase = null;
                    CreateBases();
                    if (BasesChanged != null)
                    {
                        BasesChanged(this);
                    }
                }
            }
        } //main buttons
        /// <summary>
        /// Puts a base saved from the edit dialog into the group and asks the host to persist the
        /// group through SaveGroup.
        /// </summary>
        private void frm_SaveBase(object sender, CharBase myBase)
        {
            //put in group and save
            myGroup.AddOrReplaceBase(myBase);
            if (SaveGroup != null)
            {
                SaveGroup(this, myGroup);
            }
        }

        /// <summary>
        /// Modify, Print and Remove are enabled only while a row is selected; New is never disabled
        /// here.
        /// </summary>
        private void CheckButtons()
        {
            //set button status
            if (dvgBases.SelectedRows.Count > 0)
            {
                btnModify.Enabled = true;
                btnPrint.Enabled = true;
                btnRemove.Enabled = true;
            }
            else
            {  //if no rows, then disable
                btnModify.Enabled = false;
                btnPrint.Enabled = false;
                btnRemove.Enabled = false;
            }
        }

        /// <summary>
        /// Shows the current base's portrait and summary, or the default base picture and empty
        /// text when no base is current.
        /// </summary>
        private void UpdateDesc()
        {
            if(currBase != null)
            {
                porBase.PortraitImage = currBase.Portrait;
                webBase.DisplayText = DescriptionProcessing.GetBaseSummary(currBase);
            } else
            {
                porBase.PortraitImage = MyGlobals.GetPicture("BaseImages", "Default", "Default");
                webBase.DisplayText = "";
            }
        } //update desc

        private void dvgBases_SelectionChanged(object sender, EventArgs e)
        {
            // With no selection, only the portrait is reset; currBase, the buttons and the text
            // keep their earlier values.
            if(dvgBases.SelectedRows.Count == 0)
            {
                porBase.PortraitImage = MyGlobals.GetPicture("BaseImages", "Default", "Default");
                return;
            }

            DataGridViewRow row = (DataGridViewRow)(dvgBases.SelectedRows[0]);
            currBase = row.Tag as CharBase;
            CheckButtons();
            UpdateDesc();
        }

        private void btnSelectPort_Click(object sender, EventArgs e)
        {
            if (currBase != null)
            {
                using (frmChoosePort Choose = new frmChoosePort())
                {
                    // A null result from the dialog leaves the portrait unchanged.
                    Bitmap img = Choose.ChoosePortraitBase(this, currBase.Portrait, MyData);
                    if (img != null)
                    {
                        currBase.Portrait = img;
                        porBase.PortraitImage = img;
                    }
                }
                MyGlobals.Collect();
            }
        }
        private void btnUseDefault_Click(object sender, EventArgs e)
        {
            if (currBase != null)
            {
                // The default picture is looked up by the key of the base's focus.
                Bitmap img = MyGlobals.GetPicture("BaseImages", currBase.refBaseFocus.Key, "Default");
                porBase.PortraitImage = img;
                currBase.Portrait = img;
            }
        }
        /// <summary>
        /// Disposes the designer container, which owns the context menu, before the base class
        /// cleans up.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code
        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(SWCharGen.EditBases));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblBaseTitle = new System.Windows.Forms.Label();
            this.panel8 = new System.Windows.Forms.Panel();
            this.dvgBases = new System.Windows.Forms.DataGridView();
            this.basName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.basType = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panVehicleInfo = new System.Windows.Forms.Panel();
            this.webBase = new SWCharGen.SWCharGenWebBrowser();
            this.porBase = new SWCharGen.ctlPortrait();
            this.btnUseDefault = new SWCharGen.ImageButton();
            this.btnSelectPort = new SWCharGen.ImageButton();
            this.cmnuPort = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.cmnuPortCopy = new System.Windows.Forms.ToolStripMenuItem();
            this.cmnuPortPaste = new System.Windows.Forms.ToolStripMenuItem();
            this.dataGridViewTextBoxColumn1 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.dataGridViewTextBoxColumn2 = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.btnPrint = new SWCharGen.ImageButton();
            this.btnNew = new SWCharGen.ImageButton();
            this.btnModify = new SWCharGen.ImageButton();
            this.btnRemove = new SWCharGen.ImageButton();
            this.panel8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvgBases)).BeginInit();
            this.panVehicleInfo.SuspendLayout();
            this.cmnuPort.SuspendLayout();
            this.SuspendLayout();
            // 
            // lblBaseTitle
            // 
            this.lblBaseTitle.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblBaseTitle.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblBaseTitle.Location = new System.Drawing.Point(3, 11);
            this.lblBaseTitle.Name = "lblBaseTitle";
            this.lblBaseTitle.Size = new System.Drawing.Size(360, 22);
            this.lblBaseTitle.TabIndex = 103;
            this.lblBaseTitle.Text = "PURCHASED BASES:";
            this.lblBaseTitle.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // panel8
            // 
            this.panel8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel8.BackgroundImage")));
            this.panel8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel8.Controls.Add(this.dvgBases);
            this.panel8.Location = new System.Drawing.Point(6, 36);
            this.panel8.Name = "panel8";
            this.panel8.Size = new System.Drawing.Size(357, 235);
            this.panel8.TabIndex = 102;
            // 
            // dvgBases
            // 
            this.dvgBases.AllowUserToAddRows = false;
            this.dvgBases.AllowUserToDeleteRows = false;
            this.dvgBases.AllowUserToResizeColumns = false;
            this.dvgBases.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.dvgBases.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvgBases.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvgBases.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dvgBases.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgBases.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgBases.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgBases.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvgBases.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgBases.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.basName,
            this.basType});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgBases.DefaultCellStyle = dataGridViewCellStyle3;
            this.dvgBases.EnableHeadersVisualStyles = false;
            this.dvgBases.Location = new System.Drawing.Point(17, 14);
            this.dvgBases.MultiSelect = false;
            this.dvgBases.Name = "dvgBases";
            this.dvgBases.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgBases.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dvgBases.RowHeadersVisible = false;
            this.dvgBases.RowTemplate.Height = 25;
            this.dvgBases.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgBases.ShowEditingIcon = false;
            this.dvgBases.Size = new System.Drawing.Size(320, 200);
            this.dvgBases.TabIndex = 24;
            // 
            // basName
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.basName.DefaultCellStyle = dataGridViewCellStyle5;
            this.basName.HeaderText = "Base Name";
            this.basName.Name = "basName";
            this.basName.ReadOnly = true;
            this.basName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.basName.Width = 200;
            // 
            // basType
            // 
            this.basType.HeaderText = "Base Type";
            this.basType.Name = "basType";
            this.basType.ReadOnly = true;
            // 
            // panVehicleInfo
            // 
            this.panVehicleInfo.BackColor = System.Drawing.Color.Transparent;
            this.panVehicleInfo.Controls.Add(this.webBase);
            this.panVehicleInfo.Controls.Add(this.porBase);
            this.panVehicleInfo.Controls.Add(this.btnUseDefault);
            this.panVehicleInfo.Controls.Add(this.btnSelectPort);
            this.panVehicleInfo.Location = new System.Drawing.Point(6, 277);
            this.panVehicleInfo.Name = "panVehicleInfo";
            this.panVehicleInfo.Size = new System.Drawing.Size(483, 216);
            this.panVehicleInfo.TabIndex = 150;
            // 
            // webBase
            // 
            this.webBase.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.webBase.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.webBase.DisplayText = "";
            this.webBase.HTMLAutoScroll = true;
            this.webBase.HTMLPadding = new System.Windows.Forms.Padding(0);
            this.webBase.Location = new System.Drawing.Point(208, 0);
            this.webBase.Name = "webBase";
            this.webBase.Padding = new System.Windows.Forms.Padding(3);
            this.webBase.Size = new System.Drawing.Size(274, 215);
            this.webBase.TabIndex = 140;
            // 
            // porBase
            // 
            this.porBase.AllowCopyPaste = true;
            this.porBase.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("porBase.BackgroundImage")));
            this.porBase.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.porBase.FrameColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.porBase.FrameWidth = 3;
            this.porBase.Location = new System.Drawing.Point(3, 3);
            this.porBase.ManualResize = false;
            this.porBase.Name = "porBase";
            this.porBase.PortraitImage = null;
            this.porBase.Size = new System.Drawing.Size(200, 150);
            this.porBase.TabIndex = 139;
            // 
            // btnUseDefault
            // 
            this.btnUseDefault.BackColor = System.Drawing.Color.Transparent;
            this.btnUseDefault.DefaultImage = null;
            this.btnUseDefault.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnUseDefault.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnUseDefault.FlipImage = false;
            this.btnUseDefault.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnUseDefault.ForeColor = System.Drawing.Color.White;
            this.btnUseDefault.Image = ((System.Drawing.Image)(resources.GetObject("btnUseDefault.Image")));
            this.btnUseDefault.Location = new System.Drawing.Point(43, 188);
            this.btnUseDefault.Name = "btnUseDefault";
            this.btnUseDefault.PushedDown = false;
            this.btnUseDefault.Repeat = false;
            this.btnUseDefault.RotateImage = false;
            this.btnUseDefault.Size = new System.Drawing.Size(108, 24);
            this.btnUseDefault.SubText = "";
            this.btnUseDefault.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnUseDefault.SubTextBottom = "";
            this.btnUseDefault.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnUseDefault.SubTextBottomFont = null;
            this.btnUseDefault.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnUseDefault.TabIndex = 137;
            this.btnUseDefault.Text = "Use Default";
            this.btnUseDefault.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnUseDefault.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnSelectPort
            // 
            this.btnSelectPort.BackColor = System.Drawing.Color.Transparent;
            this.btnSelectPort.DefaultImage = null;
            this.btnSelectPort.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnSelectPort.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnSelectPort.FlipImage = false;
            this.btnSelectPort.Font = new System.Drawing.Font("Arial", 9F, System.Drawing.FontStyle.Bold);
            this.btnSelectPort.ForeColor = System.Drawing.Color.White;
            this.btnSelectPort.Image = ((System.Drawing.Image)(resources.GetObject("btnSelectPort.Image")));
            this.btnSelectPort.Location = new System.Drawing.Point(43, 162);
            this.btnSelectPort.Name = "btnSelectPort";
            this.btnSelectPort.PushedDown = false;
            this.btnSelectPort.Repeat = false;
            this.btnSelectPort.RotateImage = false;
            this.btnSelectPort.Size = new System.Drawing.Size(108, 24);
            this.btnSelectPort.SubText = "";
            this.btnSelectPort.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnSelectPort.SubTextBottom = "";
            this.btnSelectPort.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnSelectPort.SubTextBottomFont = null;
            this.btnSelectPort.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnSelectPort.TabIndex = 136;
            this.btnSelectPort.Text = "Select Portrait";
            this.btnSelectPort.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnSelectPort.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // cmnuPort
            // 
            this.cmnuPort.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cmnuPortCopy,
            this.cmnuPortPaste});
            this.cmnuPort.Name = "cmnuPort";
            this.cmnuPort.Size = new System.Drawing.Size(139, 48);
            // 
            // cmnuPortCopy
            // 
            this.cmnuPortCopy.Name = "cmnuPortCopy";
            this.cmnuPortCopy.Size = new System.Drawing.Size(138, 22);
            this.cmnuPortCopy.Text = "Copy Image";
            // 
            // cmnuPortPaste
            // 
            this.cmnuPortPaste.Name = "cmnuPortPaste";
            this.cmnuPortPaste.Size = new System.Drawing.Size(138, 22);
            this.cmnuPortPaste.Text = "Paste Image";
            // 
            // dataGridViewTextBoxColumn1
            // 
            dataGridViewCellStyle6.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.dataGridViewTextBoxColumn1.DefaultCellStyle = dataGridViewCellStyle6;
            this.dataGridViewTextBoxColumn1.HeaderText = "Base Name";
            this.dataGridViewTextBoxColumn1.Name = "dataGridViewTextBoxColumn1";
            this.dataGridViewTextBoxColumn1.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.dataGridViewTextBoxColumn1.Width = 200;
            // 
            // dataGridViewTextBoxColumn2
            // 
            this.dataGridViewTextBoxColumn2.HeaderText = "Base Type";
            this.dataGridViewTextBoxColumn2.Name = "dataGridViewTextBoxColumn2";
            // 
            // btnPrint
            // 
            this.btnPrint.BackColor = System.Drawing.SystemColors.Control;
            this.btnPrint.DefaultImage = null;
            this.btnPrint.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnPrint.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnPrint.FlipImage = false;
            this.btnPrint.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnPrint.ForeColor = System.Drawing.Color.White;
            this.btnPrint.Image = ((System.Drawing.Image)(resources.GetObject("btnPrint.Image")));
            this.btnPrint.Location = new System.Drawing.Point(383, 176);
            this.btnPrint.Name = "btnPrint";
            this.btnPrint.PushedDown = false;
            this.btnPrint.Repeat = false;
            this.btnPrint.RotateImage = false;
            this.btnPrint.Size = new System.Drawing.Size(106, 39);
            this.btnPrint.SubText = "";
            this.btnPrint.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnPrint.SubTextBottom = "";
            this.btnPrint.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnPrint.SubTextBottomFont = null;
            this.btnPrint.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnPrint.TabIndex = 154;
            this.btnPrint.Text = "Print";
            this.btnPrint.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnPrint.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.SystemColors.Control;
            this.btnNew.DefaultImage = null;
            this.btnNew.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnNew.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnNew.FlipImage = false;
            this.btnNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnNew.ForeColor = System.Drawing.Color.White;
            this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
            this.btnNew.Location = new System.Drawing.Point(383, 131);
            this.btnNew.Name = "btnNew";
            this.btnNew.PushedDown = false;
            this.btnNew.Repeat = false;
            this.btnNew.RotateImage = false;
            this.btnNew.Size = new System.Drawing.Size(106, 39);
            this.btnNew.SubText = "";
            this.btnNew.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnNew.SubTextBottom = "";
            this.btnNew.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnNew.SubTextBottomFont = null;
            this.btnNew.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNew.TabIndex = 153;
            this.btnNew.Text = "New";
            this.btnNew.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnNew.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnModify
            // 
            this.btnModify.BackColor = System.Drawing.SystemColors.Control;
            this.btnModify.DefaultImage = null;
            this.btnModify.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnModify.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnModify.Enabled = false;
            this.btnModify.FlipImage = false;
            this.btnModify.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnModify.ForeColor = System.Drawing.Color.White;
            this.btnModify.Image = ((System.Drawing.Image)(resources.GetObject("btnModify.Image")));
            this.btnModify.Location = new System.Drawing.Point(383, 41);
            this.btnModify.Name = "btnModify";
            this.btnModify.PushedDown = false;
            this.btnModify.Repeat = false;
            this.btnModify.RotateImage = false;
            this.btnModify.Size = new System.Drawing.Size(106, 39);
            this.btnModify.SubText = "";
            this.btnModify.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnModify.SubTextBottom = "";
            this.btnModify.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnModify.SubTextBottomFont = null;
            this.btnModify.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModify.TabIndex = 152;
            this.btnModify.Text = "Modify";
            this.btnModify.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnModify.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnRemove
            // 
            this.btnRemove.BackColor = System.Drawing.SystemColors.Control;
            this.btnRemove.DefaultImage = null;
            this.btnRemove.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnRemove.DisabledForeColor = System.Drawing.Color.LightGray;
            this.btnRemove.Enabled = false;
            this.btnRemove.FlipImage = false;
            this.btnRemove.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold);
            this.btnRemove.ForeColor = System.Drawing.Color.White;
            this.btnRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnRemove.Image")));
            this.btnRemove.Location = new System.Drawing.Point(383, 86);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.PushedDown = false;
            this.btnRemove.Repeat = false;
            this.btnRemove.RotateImage = false;
            this.btnRemove.Size = new System.Drawing.Size(106, 39);
            this.btnRemove.SubText = "";
            this.btnRemove.SubTextAlign = System.Drawing.StringAlignment.Center;
            this.btnRemove.SubTextBottom = "";
            this.btnRemove.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnRemove.SubTextBottomFont = null;
            this.btnRemove.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemove.TabIndex = 151;
            this.btnRemove.Text = "Remove";
            this.btnRemove.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnRemove.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // EditBases
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.btnPrint);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnModify);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.panVehicleInfo);
            this.Controls.Add(this.lblBaseTitle);
            this.Controls.Add(this.panel8);
            this.Name = "EditBases";
            this.Size = new System.Drawing.Size(1090, 685);
            this.panel8.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvgBases)).EndInit();
            this.panVehicleInfo.ResumeLayout(false);
            this.cmnuPort.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        /// <summary>
        /// Container passed to the ContextMenuStrip's constructor in InitializeComponent; disposed
        /// in Dispose.
        /// </summary>
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Label lblBaseTitle;
        private System.Windows.Forms.Panel panel8;
        private System.Windows.Forms.DataGridView dvgBases;
        private System.Windows.Forms.Panel panVehicleInfo;
        private ImageButton btnUseDefault;
        private ImageButton btnSelectPort;
        private ImageButton btnPrint;
        private ImageButton btnNew;
        private ImageButton btnModify;
        private ImageButton btnRemove;
        private System.Windows.Forms.ContextMenuStrip cmnuPort;
        private System.Windows.Forms.ToolStripMenuItem cmnuPortCopy;
        private System.Windows.Forms.ToolStripMenuItem cmnuPortPaste;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn1;
        private System.Windows.Forms.DataGridViewTextBoxColumn dataGridViewTextBoxColumn2;
        private ctlPortrait porBase;
        private System.Windows.Forms.DataGridViewTextBoxColumn basName;
        private System.Windows.Forms.DataGridViewTextBoxColumn basType;
        private SWCharGenWebBrowser webBase;
    }
}
