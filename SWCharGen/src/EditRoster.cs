/*
 * Lets the user edit an encounter's vehicle rosters: the left grid lists each roster with a minion
 * checkbox, the right grid lists the selected roster's positions, and a text box edits the
 * roster's alternate name. Initialize stores the encounter and data, then builds the vehicle grid.
 * Selecting a vehicle rebuilds the position grid, which calls CheckButtons to enable or disable
 * New, Modify and Remove. Each edit changes the roster objects directly, rebuilds the position
 * grid and then raises the matching event. Grid rebuilds detach the handlers first, so rows added
 * or selected by the code don't write back into the rosters.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.Xml.Schema;

namespace SWCharGen
{
    public class EditRoster : DpiUserControl
    {
        public delegate void PositionUpdateEventHandler(object sender, EncRosterPosition rpos);
        public delegate void RosterChangedEventHandler(object sender, EncRoster ros);

        /// <summary>
        /// Each of these is raised after the selected roster's Positions list has changed and the
        /// position grid has been rebuilt; the argument is the position that was added, changed or
        /// removed.
        /// </summary>
        public event PositionUpdateEventHandler PositionUpdated;
        public event PositionUpdateEventHandler PositionAdded;
        public event PositionUpdateEventHandler PositionRemoved;

        public event RosterChangedEventHandler RosterChanged;

        /// <summary>
        /// Set only by Initialize when the encounter has at least one roster; the handlers read it,
        /// but they need a vehicle row, and rows exist only after it is set.
        /// </summary>
        private Encounter enc;
        private CharData myData;

        public EditRoster()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Button and double-click handlers are attached here rather than in InitializeComponent.
        /// </summary>
        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);

            btnModify.Click += btnModify_Click;
            btnNew.Click += btnNew_Click;
            btnRemove.Click += btnRemove_Click;

            dvgPosition.CellDoubleClick += dvgPosition_CellDoubleClick;
        }

        /// <summary>
        /// Double-click acts as Modify only while that button is enabled, so a minion roster or a
        /// missing selection does nothing.
        /// </summary>
        private void dvgPosition_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (btnModify.Enabled)
                btnModify_Click(btnModify, new EventArgs());
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if(dvgVehicles.SelectedRows.Count > 0 && dvgPosition.SelectedRows.Count > 0)
            {
                EncRoster ros = dvgVehicles.SelectedRows[0].Tag as EncRoster;
                EncRosterPosition rpos = dvgPosition.SelectedRows[0].Tag as EncRosterPosition;

                // tr puts the position's name in place of {0} in the prompt.
                var response = MessageBox.Show(tr("Remove", "Are you sure you want to remove the {0} position?", rpos.refVehPos.Name), tr("RemoveTitle", "Remove Position"), MessageBoxButtons.YesNo, MessageBoxIcon.Question);

                if(response == DialogResult.Yes)
                {
                    // The position is removed from the roster's own list by reference, and the
                    // grid is rebuilt before listeners are told.
                    ros.Positions.Remove(rpos);
                    SetPositionGrid();

                    if (PositionRemoved != null)
                        PositionRemoved(this, rpos);
                }
            }
        }
        private void btnNew_Click(object sender, EventArgs e)
        {
            if (dvgVehicles.SelectedRows.Count > 0)
            {
                frmAddRosterPosition format = new frmAddRosterPosition();

                EncRoster ros = dvgVehicles.SelectedRows[0].Tag as EncRoster;
                // Null as the last argument asks the dialog for a new position; a null result
                // means nothing is added.
                EncRosterPosition rpos = format.GetRosterPosition(myData, enc, ros, this, null);

                if (rpos != null)
                {
                    ros.Positions.Add(rpos);
                    SetPositionGrid();

                    if (PositionAdded != null)
                        PositionAdded(this, rpos);
                }


                // The dialog is disposed and MyGlobals.Collect runs whether or not a position was
                // returned.
                format.Dispose();
                MyGlobals.Collect();
            }
        }
        private void btnModify_Click(object sender, EventArgs e)
        {
            if (dvgVehicles.SelectedRows.Count > 0 && dvgPosition.SelectedRows.Count > 0)
            {
                frmAddRosterPosition format = new frmAddRosterPosition();

                EncRoster ros = dvgVehicles.SelectedRows[0].Tag as EncRoster;
                EncRosterPosition oldrpos = dvgPosition.SelectedRows[0].Tag as EncRosterPosition;
                // The dialog gets the current position; its result is not stored but copied field
                // by field into oldrpos, so the object in ros.Positions and in the row Tag stays
                // the same instance.
                EncRosterPosition rpos = format.GetRosterPosition(myData, enc, ros, this, oldrpos);

                if (rpos != null)
                {
                    oldrpos.refEncGroup = rpos.refEncGroup;
                    oldrpos.EncGroupKey = rpos.EncGroupKey;
                    oldrpos.EncGroupAdvIndex = rpos.EncGroupAdvIndex;
                    SetPositionGrid();

                    if (PositionUpdated != null)
                        PositionUpdated(this, oldrpos);
                }

                format.Dispose();
                MyGlobals.Collect();
            }
        }

        #region Public methods
        public void Initialize(CharData data, Encounter enc)
        {
            // With no rosters, both grids are cleared and controls disabled, but enc and myData
            // keep whatever they held before.
            if(enc.Rosters.Count == 0)
            {
                dvgVehicles.Rows.Clear();
                dvgPosition.Rows.Clear();
                CheckButtons();
                return;
            }

            this.enc = enc;
            myData = data;

            SetVehicleGrid();
        }
        #endregion

        #region Private Methods
        private void SetVehicleGrid()
        {
            // Handlers are detached so Rows.Clear, Rows.Add and Selected changes don't fire
            // SelectionChanged for each row or write text into AltName.
            dvgVehicles.SelectionChanged -= dvgVehicles_SelectionChanged;
            dvgVehicles.CellPainting -= dvgVehicles_CellPainting;
            dvgVehicles.CellClick -= dvgVehicles_CellClick;
            txtAltName.TextChanged -= txtAltName_TextChanged;

            // The selected roster is remembered by reference so the same roster can be selected
            // again after the rebuild.
            EncRoster oldro = null;
            DataGridViewRow oldrow = null;
            if (dvgVehicles.SelectedRows.Count > 0)
            {
                oldro = dvgVehicles.SelectedRows[0].Tag as EncRoster;
            }

            dvgVehicles.Rows.Clear();
            foreach (EncRoster ros in enc.Rosters)
            {
                DataGridViewRow row = dvgVehicles.Rows[dvgVehicles.Rows.Add()];
                row.Tag = ros;
                row.Cells[0].Value = ros.refCharVeh.ToString();
                
                // Rosters that cannot be minions leave the checkbox cell unset; CellPainting then
                // draws that cell as background only.
                if(enc.RosterCanBeMinion(ros))
                    row.Cells[1].Value = ros.IsMinion;
                
                row.Selected = false;

                if (oldro == ros)
                    oldrow = row;
            }

            dvgVehicles.SelectionChanged += dvgVehicles_SelectionChanged;
            dvgVehicles.CellPainting += dvgVehicles_CellPainting;
            dvgVehicles.CellClick += dvgVehicles_CellClick;
            txtAltName.TextChanged += txtAltName_TextChanged;

            // Selection happens after the handlers are reattached, so SelectionChanged fires and
            // fills the position grid and alternate name; with no rows, the position grid is
            // cleared directly instead.
            if (oldrow != null)
                oldrow.Selected = true;
            else if (dvgVehicles.Rows.Count > 0)
                dvgVehicles.Rows[0].Selected = true;
            else
                dvgPosition.Rows.Clear();

            CheckButtons();
        }

        /// <summary>
        /// Writes AltName into the selected roster on every text change; programmatic updates
        /// detach this handler first.
        /// </summary>
        private void txtAltName_TextChanged(object sender, EventArgs e)
        {
            if(dvgVehicles.SelectedRows.Count > 0)
            {
                EncRoster ros = dvgVehicles.SelectedRows[0].Tag as EncRoster;
                if(ros != null)
                {
                    ros.AltName = txtAltName.Text;
                }
            }
        }

        /// <summary>
        /// The grid is read-only, so the checkbox never toggles itself: this handler reads the
        /// current cell value to decide which way to switch, and sets the new value only once the
        /// change is made.
        /// </summary>
        private void dvgVehicles_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            if(e.RowIndex > -1)
            {
                if(e.ColumnIndex == 1)
                {
                    DataGridViewRow row = dvgVehicles.Rows[e.RowIndex];
                    EncRoster ros = row.Tag as EncRoster;
                    if(ros != null)
                    {
                        if(enc.RosterCanBeMinion(ros))
                        {
                            // The cast relies on RosterCanBeMinion: only those rows had the cell
                            // set in SetVehicleGrid.
                            if ((bool)row.Cells[1].Value) //was minion and is no longer
                            {
                                ros.MinEncGroupKey = "";
                                ros.refMinEncGroup = null;
                                // Either switch empties the roster's positions and relinks the
                                // encounter, since minion rosters show an auto-selected group
                                // instead of positions.
                                ros.Positions.Clear();
                                enc.RelinkRoster();

                                row.Cells[1].Value = false;
                                // Selection hasn't changed, so the handler is called directly to
                                // refresh the position grid and buttons.
                                dvgVehicles_SelectionChanged(sender, e);
                                if (RosterChanged != null)
                                    RosterChanged(this, ros);
                            }
                            else //not a minion but now is
                            {
                                frmSelectRosMinion format = new frmSelectRosMinion();
                                EncGroup grp = format.GetMinionGroup(enc, ros, this);

                                // A null group means the user made no choice, and the roster stays
                                // unchanged.
                                if(grp != null)
                                {
                                    ros.MinEncGroupKey = grp.Key;
                                    ros.refMinEncGroup = grp;
                                    ros.Positions.Clear();
                                    enc.RelinkRoster();

                                    row.Cells[1].Value = true;
                                    dvgVehicles_SelectionChanged(sender, e);
                                    if (RosterChanged != null)
                                        RosterChanged(this, ros);
                                }
                            }
                        }
                    }
                }
            }
        }
        private void dvgVehicles_CellPainting(object sender, DataGridViewCellPaintingEventArgs e)
        {
            if (e.RowIndex > -1 && e.ColumnIndex == 1)
            {
                EncRoster ros = dvgVehicles.Rows[e.RowIndex].Tag as EncRoster;
                if(ros != null)
                {
                    if(!enc.RosterCanBeMinion(ros))
                    {
                        // Painting only the background hides the checkbox for rosters that cannot
                        // be minions.
                        e.PaintBackground(e.ClipBounds, true);
                        e.Handled = true;
                    }
                }
            }
        }

        private void dvgVehicles_SelectionChanged(object sender, EventArgs e)
        {
            if (dvgVehicles.SelectedRows.Count > 0)
            {                
                EncRoster ros = dvgVehicles.SelectedRows[0].Tag as EncRoster;
                if(ros != null)
                {
                    // The text handler is detached so loading the roster's name doesn't write it
                    // straight back into AltName.
                    txtAltName.TextChanged -= txtAltName_TextChanged;
                    txtAltName.Text = ros.AltName;
                    txtAltName.TextChanged += txtAltName_TextChanged;
                }

                SetPositionGrid();
            }
        }
        /// <summary>
        /// Needs a selected vehicle row: SelectedRows[0] is read without a check.
        /// </summary>
        private void SetPositionGrid()
        {
            dvgPosition.SelectionChanged -= dvgPosition_SelectionChanged;
            EncRoster ros = dvgVehicles.SelectedRows[0].Tag as EncRoster;

            DataGridViewRow oldrow = null;
            if (dvgPosition.SelectedRows.Count > 0)
            {
                EncRosterPosition oldrpos = dvgPosition.SelectedRows[0].Tag as EncRosterPosition;
            }

            dvgPosition.Rows.Clear();
            if(ros.IsMinion)
            {
                // A minion roster gets one placeholder row with a null Tag, showing its minion
                // group; CheckButtons keeps the buttons off for it, so no handler reads that Tag.
                DataGridViewRow row = dvgPosition.Rows[dvgPosition.Rows.Add()];
                row.Tag = null;
                row.Cells[0].Value = "Auto-Selected";
                row.Cells[1].Value = ros.refMinEncGroup.FullName;
                row.Selected = false;
            }
            else
            {
                foreach (EncRosterPosition rpos in ros.Positions)
                {
                    DataGridViewRow row = dvgPosition.Rows[dvgPosition.Rows.Add()];
                    row.Tag = rpos;
                    row.Cells[0].Value = rpos.ToString();
                    // Shows the adversary index one-based, e.g. EncGroupAdvIndex 0 displays as
                    // "#1".
                    row.Cells[1].Value = rpos.refEncGroup.FullName + " #" + (rpos.EncGroupAdvIndex + 1).ToString();
                    row.Selected = false;
                }
            }

            // Reattached before a row is selected, so selecting a row runs CheckButtons; the later
            // explicit call covers an empty grid.
            dvgPosition.SelectionChanged += dvgPosition_SelectionChanged;
            if (oldrow != null)
                oldrow.Selected = true;
            else if (dvgPosition.Rows.Count > 0)
                dvgPosition.Rows[0].Selected = true;

            CheckButtons();
        }

        private void dvgPosition_SelectionChanged(object sender, EventArgs e)
        {
            CheckButtons();
        }

        /// <summary>
        /// Rules: with no vehicle selected, everything is disabled and the name is cleared; a
        /// minion roster disables all three buttons; otherwise New is on, and Modify and Remove
        /// follow the position selection.
        /// </summary>
        private void CheckButtons()
        {
            if (dvgVehicles.SelectedRows.Count == 0)
            {
                btnModify.Enabled = false;
                btnNew.Enabled = false;
                btnRemove.Enabled = false;
                // Clearing the text fires TextChanged, but with no vehicle selected that handler
                // changes nothing.
                txtAltName.Text = "";
                txtAltName.Enabled = false;
            }
            else
            {
                if ((dvgVehicles.SelectedRows[0].Tag as EncRoster).IsMinion)
                {
                    btnModify.Enabled = false;
                    btnNew.Enabled = false;
                    btnRemove.Enabled = false;                    
                }
                else
                {
                    btnNew.Enabled = true;
                    if (dvgPosition.SelectedRows.Count == 0)
                    {
                        btnModify.Enabled = false;
                        btnRemove.Enabled = false;
                    }
                    else
                    {
                        btnModify.Enabled = true;
                        btnRemove.Enabled = true;
                    }
                }

                txtAltName.Enabled = true;
            }
        }

        /// <summary>
        /// Looks the text up under the "EditRoster" section, using defaultText and formatting it
        /// with args.
        /// </summary>
        private string tr(string name, string defaultText = "", params object[] args)
        {
            return MySettings.CurrentTranslate.Translate("EditRoster", name, defaultText, args);
        }
        #endregion

        #region Component Designer generated code
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Both grids are read-only, single-select and full-row-select, which the handlers rely on
        /// when they read SelectedRows[0] as the only selection.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(EditRoster));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle6 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle7 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle8 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle9 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle10 = new System.Windows.Forms.DataGridViewCellStyle();
            this.lblSelPos = new System.Windows.Forms.Label();
            this.lblSelVeh = new System.Windows.Forms.Label();
            this.btnRemove = new ImageButton();
            this.btnModify = new ImageButton();
            this.btnNew = new ImageButton();
            this.panel3 = new System.Windows.Forms.Panel();
            this.dvgPosition = new System.Windows.Forms.DataGridView();
            this.posName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.posAdv = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.panVehGrid = new System.Windows.Forms.Panel();
            this.dvgVehicles = new System.Windows.Forms.DataGridView();
            this.vehName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.vehMinion = new System.Windows.Forms.DataGridViewCheckBoxColumn();
            this.lblAltName = new System.Windows.Forms.Label();
            this.txtAltName = new System.Windows.Forms.TextBox();
            this.panel3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvgPosition)).BeginInit();
            this.panVehGrid.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dvgVehicles)).BeginInit();
            this.SuspendLayout();
            // 
            // lblSelPos
            // 
            this.lblSelPos.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelPos.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblSelPos.Location = new System.Drawing.Point(512, 4);
            this.lblSelPos.Name = "lblSelPos";
            this.lblSelPos.Size = new System.Drawing.Size(380, 22);
            this.lblSelPos.TabIndex = 156;
            this.lblSelPos.Text = "SELECT POSITION:";
            this.lblSelPos.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // lblSelVeh
            // 
            this.lblSelVeh.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblSelVeh.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblSelVeh.Location = new System.Drawing.Point(4, 4);
            this.lblSelVeh.Name = "lblSelVeh";
            this.lblSelVeh.Size = new System.Drawing.Size(383, 22);
            this.lblSelVeh.TabIndex = 151;
            this.lblSelVeh.Text = "SELECT VEHICLE:";
            this.lblSelVeh.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // btnRemove
            // 
            this.btnRemove.BackColor = System.Drawing.Color.Transparent;
            this.btnRemove.DefaultImage = null;
            this.btnRemove.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnRemove.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnRemove.FlipImage = false;
            this.btnRemove.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemove.ForeColor = System.Drawing.Color.White;
            this.btnRemove.Image = ((System.Drawing.Image)(resources.GetObject("btnRemove.Image")));
            this.btnRemove.Location = new System.Drawing.Point(400, 100);
            this.btnRemove.Name = "btnRemove";
            this.btnRemove.PushedDown = false;
            this.btnRemove.Repeat = false;
            this.btnRemove.RotateImage = false;
            this.btnRemove.Size = new System.Drawing.Size(101, 28);
            this.btnRemove.SubText = "";
            this.btnRemove.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnRemove.SubTextBottom = "";
            this.btnRemove.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnRemove.SubTextBottomFont = null;
            this.btnRemove.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnRemove.TabIndex = 155;
            this.btnRemove.Text = "Remove";
            this.btnRemove.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnRemove.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnModify
            // 
            this.btnModify.BackColor = System.Drawing.Color.Transparent;
            this.btnModify.DefaultImage = null;
            this.btnModify.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnModify.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnModify.FlipImage = false;
            this.btnModify.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModify.ForeColor = System.Drawing.Color.White;
            this.btnModify.Image = ((System.Drawing.Image)(resources.GetObject("btnModify.Image")));
            this.btnModify.Location = new System.Drawing.Point(400, 64);
            this.btnModify.Name = "btnModify";
            this.btnModify.PushedDown = false;
            this.btnModify.Repeat = false;
            this.btnModify.RotateImage = false;
            this.btnModify.Size = new System.Drawing.Size(101, 28);
            this.btnModify.SubText = "";
            this.btnModify.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnModify.SubTextBottom = "";
            this.btnModify.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnModify.SubTextBottomFont = null;
            this.btnModify.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnModify.TabIndex = 154;
            this.btnModify.Text = "Modify";
            this.btnModify.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnModify.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // btnNew
            // 
            this.btnNew.BackColor = System.Drawing.Color.Transparent;
            this.btnNew.DefaultImage = null;
            this.btnNew.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btnNew.DisabledForeColor = System.Drawing.Color.Silver;
            this.btnNew.FlipImage = false;
            this.btnNew.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNew.ForeColor = System.Drawing.Color.White;
            this.btnNew.Image = ((System.Drawing.Image)(resources.GetObject("btnNew.Image")));
            this.btnNew.Location = new System.Drawing.Point(400, 28);
            this.btnNew.Name = "btnNew";
            this.btnNew.PushedDown = false;
            this.btnNew.Repeat = false;
            this.btnNew.RotateImage = false;
            this.btnNew.Size = new System.Drawing.Size(101, 28);
            this.btnNew.SubText = "";
            this.btnNew.SubTextAlign = System.Drawing.StringAlignment.Near;
            this.btnNew.SubTextBottom = "";
            this.btnNew.SubTextBottomAlign = System.Drawing.StringAlignment.Near;
            this.btnNew.SubTextBottomFont = null;
            this.btnNew.SubTextFont = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.btnNew.TabIndex = 153;
            this.btnNew.Text = "New";
            this.btnNew.TextAlign = System.Drawing.StringAlignment.Center;
            this.btnNew.TextOffset = new System.Drawing.Point(0, 0);
            // 
            // panel3
            // 
            this.panel3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panel3.BackgroundImage")));
            this.panel3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel3.Controls.Add(this.dvgPosition);
            this.panel3.Location = new System.Drawing.Point(512, 32);
            this.panel3.Name = "panel3";
            this.panel3.Size = new System.Drawing.Size(380, 226);
            this.panel3.TabIndex = 152;
            // 
            // dvgPosition
            // 
            this.dvgPosition.AllowUserToAddRows = false;
            this.dvgPosition.AllowUserToDeleteRows = false;
            this.dvgPosition.AllowUserToResizeColumns = false;
            this.dvgPosition.AllowUserToResizeRows = false;
            dataGridViewCellStyle1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.dvgPosition.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle1;
            this.dvgPosition.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvgPosition.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dvgPosition.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgPosition.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgPosition.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle2.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgPosition.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle2;
            this.dvgPosition.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgPosition.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.posName,
            this.posAdv});
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle3.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle3.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle3.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle3.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle3.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle3.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgPosition.DefaultCellStyle = dataGridViewCellStyle3;
            this.dvgPosition.EnableHeadersVisualStyles = false;
            this.dvgPosition.Location = new System.Drawing.Point(10, 14);
            this.dvgPosition.MultiSelect = false;
            this.dvgPosition.Name = "dvgPosition";
            this.dvgPosition.ReadOnly = true;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle4.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgPosition.RowHeadersDefaultCellStyle = dataGridViewCellStyle4;
            this.dvgPosition.RowHeadersVisible = false;
            this.dvgPosition.RowTemplate.Height = 25;
            this.dvgPosition.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgPosition.ShowEditingIcon = false;
            this.dvgPosition.Size = new System.Drawing.Size(360, 194);
            this.dvgPosition.TabIndex = 24;
            // 
            // posName
            // 
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.posName.DefaultCellStyle = dataGridViewCellStyle5;
            this.posName.HeaderText = "Position";
            this.posName.Name = "posName";
            this.posName.ReadOnly = true;
            this.posName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.posName.Width = 170;
            // 
            // posAdv
            // 
            this.posAdv.HeaderText = "Adversary";
            this.posAdv.Name = "posAdv";
            this.posAdv.ReadOnly = true;
            this.posAdv.Width = 170;
            // 
            // panVehGrid
            // 
            this.panVehGrid.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("panVehGrid.BackgroundImage")));
            this.panVehGrid.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panVehGrid.Controls.Add(this.dvgVehicles);
            this.panVehGrid.Location = new System.Drawing.Point(7, 32);
            this.panVehGrid.Name = "panVehGrid";
            this.panVehGrid.Size = new System.Drawing.Size(380, 226);
            this.panVehGrid.TabIndex = 150;
            // 
            // dvgVehicles
            // 
            this.dvgVehicles.AllowUserToAddRows = false;
            this.dvgVehicles.AllowUserToDeleteRows = false;
            this.dvgVehicles.AllowUserToResizeColumns = false;
            this.dvgVehicles.AllowUserToResizeRows = false;
            dataGridViewCellStyle6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(230)))), ((int)(((byte)(230)))), ((int)(((byte)(230)))));
            this.dvgVehicles.AlternatingRowsDefaultCellStyle = dataGridViewCellStyle6;
            this.dvgVehicles.AutoSizeRowsMode = System.Windows.Forms.DataGridViewAutoSizeRowsMode.AllCells;
            this.dvgVehicles.BackgroundColor = System.Drawing.SystemColors.Control;
            this.dvgVehicles.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.dvgVehicles.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.None;
            this.dvgVehicles.ColumnHeadersBorderStyle = System.Windows.Forms.DataGridViewHeaderBorderStyle.None;
            dataGridViewCellStyle7.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            dataGridViewCellStyle7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(70)))), ((int)(((byte)(82)))), ((int)(((byte)(84)))));
            dataGridViewCellStyle7.Font = new System.Drawing.Font("Arial", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle7.ForeColor = System.Drawing.Color.White;
            dataGridViewCellStyle7.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle7.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle7.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgVehicles.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle7;
            this.dvgVehicles.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dvgVehicles.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.vehName,
            this.vehMinion});
            dataGridViewCellStyle8.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle8.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle8.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle8.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle8.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle8.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle8.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dvgVehicles.DefaultCellStyle = dataGridViewCellStyle8;
            this.dvgVehicles.EnableHeadersVisualStyles = false;
            this.dvgVehicles.Location = new System.Drawing.Point(10, 14);
            this.dvgVehicles.MultiSelect = false;
            this.dvgVehicles.Name = "dvgVehicles";
            this.dvgVehicles.ReadOnly = true;
            dataGridViewCellStyle9.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
            dataGridViewCellStyle9.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            dataGridViewCellStyle9.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle9.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle9.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dvgVehicles.RowHeadersDefaultCellStyle = dataGridViewCellStyle9;
            this.dvgVehicles.RowHeadersVisible = false;
            this.dvgVehicles.RowTemplate.Height = 25;
            this.dvgVehicles.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dvgVehicles.ShowEditingIcon = false;
            this.dvgVehicles.Size = new System.Drawing.Size(360, 194);
            this.dvgVehicles.TabIndex = 24;
            // 
            // vehName
            // 
            dataGridViewCellStyle10.Alignment = System.Windows.Forms.DataGridViewContentAlignment.BottomLeft;
            this.vehName.DefaultCellStyle = dataGridViewCellStyle10;
            this.vehName.HeaderText = "Vehicle";
            this.vehName.Name = "vehName";
            this.vehName.ReadOnly = true;
            this.vehName.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.vehName.Width = 270;
            // 
            // vehMinion
            // 
            this.vehMinion.HeaderText = "Minion?";
            this.vehMinion.Name = "vehMinion";
            this.vehMinion.ReadOnly = true;
            this.vehMinion.Resizable = System.Windows.Forms.DataGridViewTriState.True;
            this.vehMinion.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.Automatic;
            this.vehMinion.Width = 70;
            // 
            // lblAltName
            // 
            this.lblAltName.Font = new System.Drawing.Font("Arial Black", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblAltName.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(118)))), ((int)(((byte)(18)))), ((int)(((byte)(19)))));
            this.lblAltName.Location = new System.Drawing.Point(4, 266);
            this.lblAltName.Name = "lblAltName";
            this.lblAltName.Size = new System.Drawing.Size(174, 22);
            this.lblAltName.TabIndex = 157;
            this.lblAltName.Text = "ALTERNATE NAME:";
            this.lblAltName.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // txtAltName
            // 
            this.txtAltName.Font = new System.Drawing.Font("Candara", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtAltName.Location = new System.Drawing.Point(184, 262);
            this.txtAltName.Name = "txtAltName";
            this.txtAltName.Size = new System.Drawing.Size(204, 23);
            this.txtAltName.TabIndex = 158;
            // 
            // EditRoster
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.Controls.Add(this.txtAltName);
            this.Controls.Add(this.lblAltName);
            this.Controls.Add(this.lblSelPos);
            this.Controls.Add(this.btnRemove);
            this.Controls.Add(this.btnModify);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.panel3);
            this.Controls.Add(this.panVehGrid);
            this.Controls.Add(this.lblSelVeh);
            this.Name = "EditRoster";
            this.Size = new System.Drawing.Size(918, 558);
            this.panel3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvgPosition)).EndInit();
            this.panVehGrid.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dvgVehicles)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.Label lblSelPos;
        private ImageButton btnRemove;
        private ImageButton btnModify;
        private ImageButton btnNew;
        private System.Windows.Forms.Panel panel3;
        /// <summary>
        /// Row Tags hold EncRosterPosition objects, or null for the minion placeholder row.
        /// </summary>
        private System.Windows.Forms.DataGridView dvgPosition;
        private System.Windows.Forms.Panel panVehGrid;
        /// <summary>
        /// Row Tags hold the EncRoster each row shows.
        /// </summary>
        private System.Windows.Forms.DataGridView dvgVehicles;
        private System.Windows.Forms.Label lblSelVeh;
        private System.Windows.Forms.Label lblAltName;
        private System.Windows.Forms.TextBox txtAltName;
        private System.Windows.Forms.DataGridViewTextBoxColumn posName;
        private System.Windows.Forms.DataGridViewTextBoxColumn posAdv;
        private System.Windows.Forms.DataGridViewTextBoxColumn vehName;
        /// <summary>
        /// Second column of the vehicle grid; CellClick and CellPainting test ColumnIndex == 1, and
        /// row.Cells[1] is read and written in SetVehicleGrid and CellClick, so the column order
        /// matters.
        /// </summary>
        private System.Windows.Forms.DataGridViewCheckBoxColumn vehMinion;
        #endregion
    }
}
