/*
 * Runs a modal dialog that creates or edits a signature ability: a grid of ability nodes, three
 * rows by four columns, each with a span, a cost and connectors, plus the careers it belongs to
 * and the bottom-row talent columns it requires. GetSigAbility loads an existing ability, or built
 * defaults, into the controls through FillNodes, FillCareers and FillCheckCol, then shows the
 * dialog. After a validated Add it builds a new SigAbility from the controls through the matching
 * Get methods. FillNodes creates every node control at run time inside panTalents and stores each
 * card in Nodes, which GetNodes, CheckAllNodes and the filter handler read later. CheckAllNodes
 * keeps spans consistent by locking the cells that a wider node covers and by limiting each free
 * cell's span to the columns left in its row. A small Win32 interop block finds where an open
 * ability list sits, so the tooltip for the highlighted item appears beside the list.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using System.Runtime.InteropServices;

namespace SWCharGen
{
    public partial class frmAddSigAbility : EditorForm
    {
        /// <summary>
        /// Cards indexed [row, column]. FillNodes fills only rows 0 to 2, so rows 3 and 4 stay
        /// null; CheckAllNodes walks all five rows and skips the null cards.
        /// </summary>
        private PowerNode[,] Nodes = new PowerNode[5, 4];

        /// <summary>
        /// Mirrors the Win32 RECT in screen coordinates. C# structs default to sequential layout,
        /// so the field order here must match the native struct.
        /// </summary>
        private struct RECT { public int Left, Top, Right, Bottom; }

        /// <summary>
        /// Filled by CB_GETCOMBOBOXINFO. Only hwndList is read, to find the window of the open
        /// drop-down list. cbSize must hold the struct's size before the message is sent.
        /// </summary>
        private struct COMBOBOXINFO
        {
            public int cbSize;
            public RECT rcItem;
            public RECT rcButton;
            public int buttonState;
            public IntPtr hwndCombo;
            public IntPtr hwndEdit;
            public IntPtr hwndList;
        }

        /// <summary>
        /// A typed SendMessage overload, so the combo box info comes back directly as an out struct
        /// instead of through a raw pointer.
        /// </summary>
        [DllImport("user32.dll", EntryPoint = "SendMessageW", CharSet = CharSet.Unicode)]
        static extern IntPtr SendMessageCb(IntPtr hWnd, int msg, IntPtr wp, out COMBOBOXINFO lp);

        /// <summary>
        /// SetWindowPos is declared here, but nothing in this class calls it.
        /// </summary>
        [DllImport("user32.dll")]
        static extern bool SetWindowPos(IntPtr hWnd, IntPtr after, int x, int y, int cx, int cy, int flags);

        /// <summary>
        /// Supplies the screen rectangle of the drop-down list window for DropDownVerticalOffset.
        /// </summary>
        [DllImport("user32.dll")]
        static extern bool GetWindowRect(IntPtr hWnd, out RECT rc);

        /// <summary>
        /// Holds the four column checkboxes in order, so index i matches "Col i+1" and entry i of
        /// SigAbility.MatchingNodes in both FillCheckCol and GetCheckCol.
        /// </summary>
        private List<CheckBox> rowChecks;

        public frmAddSigAbility()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Returns a new SigAbility built from the dialog's controls when Add passes validation, or
        /// null when the dialog closes any other way. existingSab supplies the values to edit;
        /// without it, defaults come from GetNodes with newOnly set. Any existing ability must have
        /// three AbilityRows, each with four entries, because FillNodes indexes them directly.
        /// </summary>
        public SigAbility GetSigAbility(CharData myData, IWin32Window parent, string newKey = "", SigAbility existingSab = null)
        {
            this.myData = myData;
            SaveDescription(existingSab);
            rowChecks = new List<CheckBox>() { chkCol1, chkCol2, chkCol3, chkCol4 };
            // Makes the backdrop shape fill the panel, less the width of the vertical scroll bar,
            // so it fits beside that bar.
            shaTalents.Width = panTalents.Width - SystemInformation.VerticalScrollBarWidth;
            shaTalents.Height = panTalents.Height;
            shaTalents.MouseEnter += shaTalents_MouseEnter;
            btnAdd.Click += btnAdd_Click;
            btnCancel.Click += btnCancel_Click;
            // The key is set up before the nodes are built. FillFilter runs only after FillNodes,
            // because its handler looks for the "Ability_" combos that FillNodes creates.
            SetKey(existingSab, newKey);
            if (existingSab != null)
            {
                FillNodes(existingSab);
                FillCareers(existingSab.Careers);
                FillCheckCol(existingSab.MatchingNodes);
            }
            else
            {
                // Add default nodes
                var defSab = new SigAbility(); // empty, just to set defaults
                // Builds the default layout. Row 0 gets the first SigAbilityNodes entry with a
                // span of 4 and a cost of 30 in column 0. Rows 1 and 2 get the second entry, with
                // costs of 10 and 15 per cell. At least two SigAbilityNodes entries must therefore
                // exist.
                GetNodes(defSab, true);
                FillNodes(defSab);
                FillCareers(null);
                FillCheckCol(null);
            }
            FillFilter();
            // OK is cleared before the dialog opens and only btnAdd_Click sets it to true, so
            // Cancel, Escape or closing the window all lead to a null result.
            OK = false;
            ShowDialog(parent);

            if (OK == true)
            {
                // The result is a fresh object rebuilt entirely from the controls, not the
                // existingSab that was passed in.
                var mySab = new SigAbility();
                GetKey(mySab);
                GetNodes(mySab);
                GetCareers(mySab);
                GetCheckCol(mySab);
                SetDescription(mySab);

                return mySab;
            }
            else
            {
                return null;
            }
        }

        /// <summary>
        /// The form receives the wheel message, and the panel's protected OnMouseWheel is called
        /// through reflection so the node grid scrolls instead.
        /// </summary>
        protected override void OnMouseWheel(MouseEventArgs e)
        {
            base.OnMouseWheel(e);
            // make the panel handle the event since we don't overlay shapecontrols with combos any more
            panTalents.GetType().GetMethod("OnMouseWheel",
                                      System.Reflection.BindingFlags.NonPublic
                                    | System.Reflection.BindingFlags.Instance)
                         .Invoke(panTalents, new object[] { e });
        }

        private void FillFilter()
        {
            // Lists each distinct SigAbility name once, sorted. The entry inserted at index 0
            // stands for no filter.
            var filters = myData.SigAbilityNodes.ConvertAll(ss => ss.SigAbility)
                .Distinct().OrderBy(ss => ss).ToList();
            filters.Insert(0, tr("AnyAbility", "<Any Ability>"));
            cmbFilter.DataSource = filters;
            cmbFilter.SelectedIndex = 0;
            // The handler is attached only after the first selection is made, so setting
            // SelectedIndex to 0 does not refilter the combos during setup.
            cmbFilter.SelectedIndexChanged += cmbFilter_SelectedIndexChanged;
        }

        /// <summary>
        /// Refills every node ability combo (identified by its "Ability_" name prefix) with the
        /// nodes matching the chosen filter. Index 0 restores the full list. A combo keeps its
        /// current node if that node is still in the filtered set, and otherwise falls back to the
        /// first entry. If the filter matches nothing, the combos are left unchanged, which avoids
        /// an empty list and a failing SelectedIndex of 0.
        /// </summary>
        private void cmbFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbFilter.SelectedIndex >= 0)
            {
                SigAbilityNode[] sabs = null;
                if (cmbFilter.SelectedIndex == 0)
                {
                    sabs = myData.SigAbilityNodes.ToArray();
                }
                else
                {
                    string newAbility = cmbFilter.SelectedItem.ToString();
                    sabs = myData.SigAbilityNodes.Where(ss => ss.SigAbility == newAbility).ToArray();
                }
                if (sabs.Length > 0)
                {
                    foreach (Control c in panTalents.Controls)
                    {
                        if (c is ComboBox && c.Name.StartsWith("Ability"))
                        {
                            ComboBox cmb = c as ComboBox;
                            var curSab = cmb.SelectedItem as SigAbilityNode;
                            cmb.Items.Clear();
                            cmb.Items.AddRange(sabs);
                            if (sabs.Contains(curSab))
                            {
                                cmb.SelectedItem = curSab;
                            }
                            else
                            {
                                cmb.SelectedIndex = 0;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Adds one grid row per career in myData.Careers. Column 0 holds a bool check and column 1
        /// the name, and the Career object goes in the row Tag so GetCareers can read its key back.
        /// A null carList leaves every row unchecked.
        /// </summary>
        private void FillCareers(List<string> carList)
        {
            dvgCareers.Rows.Clear();
            foreach (Career car in myData.Careers)
            {
                var row = dvgCareers.Rows[dvgCareers.Rows.Add()];
                if (carList != null)
                {
                    if (carList.Exists(s => s == car.Key))
                    {
                        row.Cells[0].Value = true;
                    }
                    else
                    {
                        row.Cells[0].Value = false;
                    }
                }
                else
                {
                    row.Cells[0].Value = false;
                }
                row.Cells[1].Value = car.Name;
                row.Tag = car;
            }
        }

        /// <summary>
        /// Reads the careers back by Tag rather than by the displayed name. The cast to bool relies
        /// on FillCareers having written a bool into every check cell.
        /// </summary>
        private void GetCareers(SigAbility sab)
        {
            sab.Careers.Clear();
            foreach (DataGridViewRow dvr in dvgCareers.Rows)
            {
                if ((bool)dvr.Cells[0].Value == true)
                {
                    var car = dvr.Tag as Career;
                    sab.Careers.Add(car.Key);
                }
            }
        }

        /// <summary>
        /// With a list, writes cols[i] to the i-th checkbox. A shorter list leaves the remaining
        /// boxes as they are, and more than four entries would index past rowChecks.
        /// </summary>
        private void FillCheckCol(List<bool> cols)
        {
            if (cols == null)
            {
                foreach (var chk in rowChecks)
                {
                    chk.Checked = false;
                }
            }
            else
            {
                for (int ii = 0; ii < cols.Count; ++ii)
                {
                    rowChecks[ii].Checked = cols[ii];
                }
            }
        }

        /// <summary>
        /// Always writes exactly four entries, one per column checkbox and in column order, after
        /// clearing the old ones.
        /// </summary>
        private void GetCheckCol(SigAbility sab)
        {
            sab.MatchingNodes.Clear();
            foreach (var chk in rowChecks)
            {
                sab.MatchingNodes.Add(chk.Checked);
            }
        }

        private void shaTalents_MouseEnter(object sender, EventArgs e)
        {
            shaTalents.Focus();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Validates on a scratch SigAbility so the real result is built only once the dialog
        /// closes. At least one career and at least one bottom-row column must be checked, or a
        /// message is shown and the dialog stays open.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            var sab = new SigAbility();
            GetCareers(sab);
            if(sab.Careers.Count == 0)
            {
                MessageBox.Show(tr("NoCar", "At least one career must be selected"), tr("NoCar", "No Careers"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            if (!rowChecks.Exists(chk => chk.Checked == true))
            {
                MessageBox.Show(tr("NoTal", "At least one bottom row talent column must be selected"), tr("NoTalTitle", "No Matching Talents"),
                    MessageBoxButtons.OK, MessageBoxIcon.Error);
                return;
            }
            OK = true;
            Close();
        }

        /// <summary>
        /// With newOnly set, only default rows are built. Otherwise those defaults are overwritten
        /// cell by cell from the cards in Nodes, and a card with no selected ability keeps its
        /// defaults. In row 0 only column 0 receives span and cost entries, so row 0's lists hold
        /// exactly four values.
        /// </summary>
        private void GetNodes(SigAbility sab, bool newOnly=false)
        {
            sab.AbilityRows.Clear();
            // rows 0 - 2 only
            for (int ii = 0; ii < 3; ++ii)
            {
                var ar = new AbilityRow();
                for (int jj = 0; jj < 4; ++jj)
                {
                    var dir = new Direction();
                    ar.Directions.Add(dir);
                    if (ii == 0)
                    {
                        var key = myData.SigAbilityNodes[0].Key;
                        ar.Abilities.Add(key);
                        if (jj == 0)
                        {
                            ar.AbilitySpan.AddRange( new List<int>() { 4, 0, 0, 0} );
                            ar.Costs.AddRange( new List<int>() { 30, 0, 0, 0 });
                        }
                    }
                    else
                    {
                        var key = myData.SigAbilityNodes[1].Key;
                        ar.Abilities.Add(key);
                        ar.AbilitySpan.Add(1);
                        ar.Costs.Add((ii == 1) ? 10 : 15);
                    }
                }
                sab.AbilityRows.Add(ar);
            }
            if (!newOnly)
            {
                for (int ii = 0; ii < 3; ++ii)
                {
                    var ar = sab.AbilityRows[ii];
                    for (int jj = 0; jj < 4; ++jj)
                    {
                        var card = Nodes[ii, jj];
                        var sav = card.cmbAbility.SelectedItem as SigAbilityNode;
                        if (sav != null)
                        {
                            ar.Abilities[jj] = sav.Key;
                            // Spanned cells hold the single item 0 (see CheckAllNodes), so they
                            // save a span of 0 and a cost of 0.
                            ar.AbilitySpan[jj] = Convert.ToInt32(card.cmbSpan.SelectedItem);
                            ar.Costs[jj] = (int)card.nudCost.Value;
                            if (ii < 4 && card.doDown)
                            {
                                // A connector is stored at both ends. Down on (row, col) also sets
                                // Up on (row+1, col), and Right on (row, col) also sets Left on
                                // (row, col+1). For example, a right connector on card (0,1) marks
                                // row 0 Directions[1].Right and Directions[2].Left.
                                ar.Directions[jj].Down = true;
                                sab.AbilityRows[ii + 1].Directions[jj].Up = true;
                            }
                            if (jj < 3 && card.doRight)
                            {
                               ar.Directions[jj].Right = true;
                               sab.AbilityRows[ii].Directions[jj + 1].Left = true;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Creates one card per cell. Each card has an ability combo, span and cost controls, a
        /// border box, a right connector for columns 0 to 2 and a down connector for rows 0 and 1,
        /// all placed in panTalents. Each card's values are then loaded from sab.
        /// </summary>
        private void FillNodes(SigAbility sab)
        {
            // fill node types defined by sab
            // rows 0 - 2 only
            for (int row = 0; row < 3; ++row)
            {
                for (int col = 0; col < 4; ++ col)
                {
                    PowerNode card = new PowerNode();
                    card.row = row;
                    card.col = col;

                    // create combobox
                    ComboBox comboBox = new ComboBox();
                    comboBox.Sorted = true;
                    comboBox.Font = new Font("Candara", 10F, FontStyle.Regular);
                    comboBox.DropDownStyle = ComboBoxStyle.DropDownList;
                    comboBox.FlatStyle = FlatStyle.Flat;
                    // Cells are laid out on a grid of 195 wide by 120 high before scaling. At 100%
                    // scaling, card (row 1, col 2) puts its combo at left 400 and top 140.
                    comboBox.Left = ScaleWidth(col * 195) + ScaleWidth(10);
                    comboBox.Top = ScaleHeight(row * 120) + ScaleWidth(20);
                    comboBox.Width = ScaleWidth(160);
                    comboBox.Height = ScaleHeight(12);
                    comboBox.Items.AddRange( myData.SigAbilityNodes.ToArray() );
                    if (comboBox.Items.Count > 0)
                    {
                        comboBox.SelectedIndex = 0;
                    }
                    comboBox.DrawMode = DrawMode.OwnerDrawFixed;
                    comboBox.DrawItem += comboBox_DrawItem;
                    comboBox.DropDownClosed += comboBox_DropDownClosed;
                    // Each ability combo owns its own ToolTip, kept in Tag, which
                    // comboBox_DrawItem and comboBox_DropDownClosed use.
                    comboBox.Tag = new ToolTip();
                    // This name is how cmbFilter_SelectedIndexChanged recognises node ability
                    // combos among the panel's controls.
                    comboBox.Name = "Ability_" + row.ToString() + "_" + col.ToString();
                    card.cmbAbility = comboBox;

                    // create span label and combobox
                    Label lblSpan = new Label();
                    lblSpan.AutoSize = true;
                    lblSpan.Size = new Size(1, 1);
                    lblSpan.Text = tr("Apan", "SPAN:");
                    lblSpan.Font = new Font("Arial Black", 8F, FontStyle.Regular);
                    lblSpan.ForeColor = Color.FromArgb(118, 18, 19);
                    lblSpan.BackColor = Color.Transparent;
                    lblSpan.Left = comboBox.Left;
                    lblSpan.Top = comboBox.Bottom + ScaleHeight(4);
                    card.lblSpan = lblSpan;

                    ComboBox cmbSpan = new ComboBox();
                    cmbSpan.Font = new Font("Candara", 10F, FontStyle.Regular);
                    cmbSpan.DropDownStyle = ComboBoxStyle.DropDownList;
                    cmbSpan.FlatStyle = FlatStyle.Flat;
                    cmbSpan.Left = lblSpan.Right + ScaleWidth(4);
                    cmbSpan.Top = comboBox.Bottom + ScaleWidth(4);
                    cmbSpan.Width = ScaleWidth(20);
                    cmbSpan.Height = ScaleHeight(12);
                    // These four choices are temporary. CheckAllNodes replaces them with 1 up to
                    // the number of columns left, or with a single 0 for a cell covered by a wider
                    // node.
                    cmbSpan.Items.AddRange(new object[] { 1, 2, 3, 4});
                    cmbSpan.Tag = card;
                    cmbSpan.SelectedIndexChanged += cmbSpan_SelectedIndexChanged;
                    if (cmbSpan.Items.Count > 0)
                    {
                        cmbSpan.SelectedIndex = 0;
                    }
                    card.cmbSpan = cmbSpan;

                    Label lblCost = new Label();
                    lblCost.AutoSize = true;
                    lblCost.Size = new Size(1, 1);
                    lblCost.Text = tr("Cost", "COST:");
                    lblCost.Font = new Font("Arial Black", 8F, FontStyle.Regular);
                    lblCost.ForeColor = Color.FromArgb(118, 18, 19);
                    lblCost.BackColor = Color.Transparent;
                    lblCost.Left = comboBox.Left;
                    lblCost.Top = lblSpan.Bottom + ScaleHeight(4);
                    card.lblCost = lblCost;

                    NumericUpDown nudCost = new NumericUpDown();
                    nudCost.Font = new Font("Candara", 10F, FontStyle.Regular);
                    // The minimum starts at 0 so that a spanned cell's saved cost of 0 loads
                    // without error. CheckAllNodes raises it to 5 on free cells. A saved cost
                    // above 50 would make the Value setter throw.
                    nudCost.Minimum = 0;
                    nudCost.Maximum = 50;
                    nudCost.Increment = 5;
                    nudCost.Left = lblCost.Right + ScaleWidth(4);
                    nudCost.Top = lblCost.Top;
                    card.nudCost = nudCost;

                    ShapeControl newShape = new ShapeControl();
                    newShape.ShapeType = ShapeControl.Shapes.Rectangle;
                    newShape.ForeColor = Color.Black;
                    newShape.FillColor = Color.Transparent;
                    newShape.BorderWidth = ScaleWidth(1);
                    card.box = newShape;

                    if (col < 3)
                    {
                        ShapeControl right = new ShapeControl();
                        right.ShapeType = ShapeControl.Shapes.Rectangle;
                        right.ForeColor = Color.Black;
                        right.FillColor = Color.Black;
                        right.Width = ScaleWidth(30);
                        right.Height = base.ScaleHeight(15);
                        right.Left = comboBox.Left + comboBox.Width + ScaleWidth(2);
                        // Centres the right connector vertically on the card's contents, from the
                        // combo top to the cost box bottom.
                        right.Top = comboBox.Top + ((nudCost.Bottom - comboBox.Top) / 2) - right.Height / 2;
                        right.DoubleClick = false;
                        panTalents.Controls.Add(right);
                        right.BringToFront();
                        right.Tag = card;
                        // Clicking a connector toggles the card's doRight or doDown flag and its
                        // fill. GetNodes turns those flags into Directions.
                        right.Click += RightClick;
                        card.right = right;
                        card.doRight = true;
                        if (sab != null)
                        {
                            if (sab.AbilityRows[row].Directions[col].Right)
                            {
                                card.doRight = true;
                                right.FillColor = Color.Black;
                            }
                            else
                            {
                                card.doRight = false;
                                right.FillColor = Color.Transparent;
                            }
                        }
                    }

                    if(row < 2) 
                    {
                       ShapeControl down = new ShapeControl();
                       down.ShapeType = ShapeControl.Shapes.Rectangle;
                       down.ForeColor = Color.Black;
                       down.FillColor = Color.Black;
                       down.Width = ScaleWidth(15);
                       down.Height = ScaleHeight(30);
                       down.Left = comboBox.Left + ((comboBox.Width / 2) - ScaleWidth(7));
                       down.DoubleClick = false;
                       var unusedHeight = nudCost.Bottom - comboBox.Top;
                       // Centres the down connector in the gap between this card's cost box and
                       // the next row, assuming rows sit 140 scaled units apart.
                       down.Top = comboBox.Top + unusedHeight + ((ScaleHeight(140)-unusedHeight) / 2) - down.Height / 2;
                       panTalents.Controls.Add(down);
                       down.BringToFront();
                       down.Tag = card;
                       down.Click += DownClick;
                       card.down = down;
                       card.doDown = true;
                        if (sab != null)
                        {
                            if (sab.AbilityRows[row].Directions[col].Down)
                            {
                                card.doDown = true;
                                down.FillColor = Color.Black;
                            }
                            else
                            {
                                card.doDown = false;
                                down.FillColor = Color.Transparent;
                            }
                        }
                    }
                    if (sab != null)
                    {
                        comboBox.SelectedItem = myData.SigAbilityNodes.FindByKey(sab.AbilityRows[row].Abilities[col]).Name;
                    }
                    panTalents.Controls.Add(comboBox);
                    panTalents.Controls.Add(cmbSpan);
                    panTalents.Controls.Add(lblSpan);
                    panTalents.Controls.Add(lblCost);
                    panTalents.Controls.Add(nudCost);
                    panTalents.Controls.Add(newShape);
                    // The label and box positions are recalculated after adding them to the panel,
                    // so the measured Right and Bottom of the auto-sized labels are used for
                    // placement.
                    lblSpan.Left = comboBox.Left;
                    lblSpan.Top = comboBox.Bottom + ScaleHeight(4);
                    cmbSpan.Width = base.ScaleWidth(50);
                    cmbSpan.Top = lblSpan.Top;
                    cmbSpan.Left = lblSpan.Right + ScaleWidth(4);
                    lblCost.Top = lblSpan.Bottom + ScaleHeight(4);
                    lblCost.Left = lblSpan.Left;
                    nudCost.Width = base.ScaleWidth(50);
                    nudCost.Top = lblCost.Top;
                    nudCost.Left = lblCost.Right + ScaleWidth(4);
                    newShape.Left = comboBox.Left - ScaleWidth(2);
                    newShape.Top = comboBox.Top - ScaleWidth(2);
                    newShape.Height = nudCost.Bottom - comboBox.Top + ScaleHeight(4);
                    newShape.Width = comboBox.Width + ScaleWidth(4);
                    newShape.BringToFront();

                    // set values
                    comboBox.SelectedItem = myData.SigAbilityNodes.FindByKey(sab.AbilityRows[row].Abilities[col]);
                    // Matching works by boxed int equality. Selecting a span fires
                    // cmbSpan_SelectedIndexChanged, so CheckAllNodes runs against the cards stored
                    // so far, and the call at the end of this method applies it to the whole grid.
                    cmbSpan.SelectedItem = sab.AbilityRows[row].AbilitySpan[col];
                    nudCost.Value = sab.AbilityRows[row].Costs[col];
                    comboBox.BringToFront();
                    cmbSpan.BringToFront();
                    lblCost.BringToFront();
                    lblSpan.BringToFront();
                    nudCost.BringToFront();

                    Nodes[row, col] = card;
                }
            }
            // Gives the backdrop the height of the three card rows.
            shaTalents.Height = ScaleHeight(120) * 3;
            CheckAllNodes();
        }

        private int dropTop = 0;

        /// <summary>
        /// Hides this combo's tooltip when the list closes, so it does not stay on screen.
        /// </summary>
        private void comboBox_DropDownClosed(object sender, EventArgs e)
        {
            ComboBox cb = sender as ComboBox;
            ToolTip tt = cb.Tag as ToolTip;
            tt.Hide(cb);
        }

        /// <summary>
        /// Owner-draws each list entry and shows its full text in the combo's tooltip next to the
        /// highlighted entry while the list is open. Every other draw hides the tooltip.
        /// </summary>
        private void comboBox_DrawItem(object sender, DrawItemEventArgs e)
        {
            ComboBox cmb = sender as ComboBox;
            ToolTip toolTip = cmb.Tag as ToolTip;
            int offset = DropDownVerticalOffset(cmb);
            if (e.Index == 0)
            {
                // Stores the Y position where item 0 was drawn in dropTop. Nothing else in this
                // class reads dropTop.
                dropTop = e.Bounds.Y;
            }
            if (e.Index < 0) // no items yet
                return;

            string text = cmb.GetItemText(cmb.Items[e.Index]);
            e.DrawBackground();
            using (SolidBrush br = new SolidBrush(e.ForeColor))
            {
                e.Graphics.DrawString(text, e.Font, br, e.Bounds);
            }
            if ((e.State & DrawItemState.Selected) == DrawItemState.Selected
                && cmb.DroppedDown)
            {
                // The offset from DropDownVerticalOffset moves the tooltip up when the list has
                // opened above the combo.
                toolTip.Show(text, cmb, e.Bounds.Right, e.Bounds.Bottom + offset);
            }
            else
            {
                toolTip.Hide(cmb);
            }

            e.DrawFocusRectangle();

        }

        /// <summary>
        /// Returns 0 when the list drops below the combo. When it opens above, the result is
        /// negative: the gap between the list top and the combo's location (mapped through the
        /// form's PointToScreen), minus two combo heights.
        /// </summary>
        private int DropDownVerticalOffset(ComboBox cb)
        {
            int offset = 0;
            var info = new COMBOBOXINFO();
            info.cbSize = Marshal.SizeOf(info);
            RECT rc = new RECT();
            try
            {
                // 0x0164 is the documented CB_GETCOMBOBOXINFO message. Its hwndList field gives
                // the drop-down list window, whose screen rectangle is then read.
                SendMessageCb(cb.Handle, 0x0164 /* CB_GETCOMBOBOXINFO */, IntPtr.Zero, out info);
                GetWindowRect(info.hwndList, out rc);
            }
            catch (Exception ex) when (ex is EntryPointNotFoundException || ex is DllNotFoundException)
            {
                // Outside Windows the list's window can't be asked for.
                return 0;
            }
            Point location = PointToScreen(cb.Location);
            if (rc.Top < location.Y)
            {
                offset = (rc.Top - location.Y) - (cb.Height * 2);
            }
            else
            {
                offset = 0;
            }

            return offset;
        }

        private void cmbSpan_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckAllNodes();
        }

        /// <summary>
        /// Walks each row from left to right and applies each free node's span. The cells it covers
        /// are locked to the same ability with span 0 and cost 0. Each later free cell gets span
        /// choices from 1 up to the columns left, and a cost of at least 5.
        /// </summary>
        private void CheckAllNodes()
        {
            // column 0 does not get adjusted
            for (int jj = 0; jj < 5; ++jj)
            {
                int skipCols = 0;
                for (int ii = 0; ii < 4; ++ii)
                {
                    // adjust current node row t0 node span
                    var curNode = Nodes[jj, ii];
                    
                    if (curNode != null && curNode.cmbSpan != null)
                    {
                        int masterSpan = (int)curNode.cmbSpan.SelectedItem;
                        for (int kk = ii + 1; kk < ii+masterSpan; ++kk)
                        {
                            var slaveNode = Nodes[jj, kk];
                            if (slaveNode != null)
                            {
                                if (slaveNode.cmbAbility != null)
                                {
                                    // A covered cell follows the ability of the node that covers
                                    // it and is disabled, so only the covering node can be edited.
                                    slaveNode.cmbAbility.SelectedItem = curNode.cmbAbility.SelectedItem;
                                    slaveNode.cmbAbility.Enabled = false;
                                }
                                if (slaveNode.cmbSpan != null)
                                {
                                    // The handler is removed while the items are replaced, because
                                    // changing SelectedIndex would otherwise call CheckAllNodes
                                    // again from inside itself.
                                    slaveNode.cmbSpan.SelectedIndexChanged -= cmbSpan_SelectedIndexChanged;
                                    slaveNode.cmbSpan.Items.Clear();
                                    slaveNode.cmbSpan.Items.Add(0);
                                    slaveNode.cmbSpan.SelectedIndex = 0;
                                    slaveNode.cmbSpan.Enabled = false;
                                    slaveNode.cmbSpan.SelectedIndexChanged += cmbSpan_SelectedIndexChanged;
                                }
                                if (slaveNode.nudCost != null)
                                {
                                    slaveNode.nudCost.Minimum = 0;
                                    slaveNode.nudCost.Value = 0;
                                    slaveNode.nudCost.Enabled = false;
                                }
                            }
                        }
                        // col is the column number of the cell being offered spans. With every
                        // span at 1, starting at column 0 gives col 1, so columns 1, 2 and 3 get
                        // choices 1-3, 1-2 and 1.
                        var col = masterSpan + skipCols;
                        for (int kk = ii + masterSpan; kk < 4; ++kk)
                        {
                            var slaveNode = Nodes[jj, kk];
                            if (slaveNode != null)
                            {
                                if (slaveNode.cmbAbility != null)
                                {
                                    slaveNode.cmbAbility.Enabled = true;
                                }
                                if (slaveNode.cmbSpan != null)
                                {
                                    slaveNode.cmbSpan.SelectedIndexChanged -= cmbSpan_SelectedIndexChanged;
                                    var oldSpan = slaveNode.cmbSpan.SelectedItem;
                                    slaveNode.cmbSpan.Items.Clear();
                                    // Enumerable.Range(1, 4 - col) gives the spans that still fit.
                                    // The earlier selection is kept if it is still in range, and
                                    // otherwise reset to 1.
                                    var range = Enumerable.Range(1, 4 - col).Cast<object>().ToArray();
                                    slaveNode.cmbSpan.Items.AddRange(range);
                                    int spanIndex;
                                    if (oldSpan != null)
                                    {
                                        spanIndex = slaveNode.cmbSpan.Items.IndexOf(oldSpan);
                                    }
                                    else
                                    {
                                        spanIndex = -1;
                                    }
                                    if (spanIndex < 0)
                                    {
                                        slaveNode.cmbSpan.SelectedIndex = 0;
                                    }
                                    else
                                    {
                                        slaveNode.cmbSpan.SelectedIndex = spanIndex;
                                    }
                                    slaveNode.cmbSpan.Enabled = true;
                                    slaveNode.cmbSpan.SelectedIndexChanged += cmbSpan_SelectedIndexChanged;
                                }
                                if (slaveNode.nudCost != null)
                                {
                                    // A free cell cannot cost 0, so a cost freed from a covered
                                    // cell is raised to 5 before the minimum goes up. The Minimum
                                    // setter would raise a value below it anyway.
                                    if (slaveNode.nudCost.Value == 0)
                                    {
                                        slaveNode.nudCost.Value = 5;
                                    }
                                    slaveNode.nudCost.Minimum = 5;
                                    slaveNode.nudCost.Enabled = true;
                                }
                            }
                            ++col;
                        }
                        // Moves past the cells this node covers, so the next pass starts at the
                        // next free cell. skipCols adds up the columns used so far in the row.
                        ii = ii + masterSpan - 1;
                        skipCols += masterSpan;
                    }
                }
            }

        }

        /// <summary>
        /// Toggles whether this card has a downward connector and redraws the bar filled or hollow.
        /// GetNodes reads doDown when the result is built.
        /// </summary>
        private void DownClick(object sender, EventArgs e)
        {
            var sc = sender as ShapeControl;
            var card = sc.Tag as PowerNode;
            card.doDown = !card.doDown;
            if (card.doDown)
            {
                sc.FillColor = Color.Black;
            }
            else
            {
                sc.FillColor = Color.Transparent;
            }
            sc.Invalidate();
        }

        /// <summary>
        /// Does the same as DownClick for the connector to the right-hand neighbour, through
        /// doRight.
        /// </summary>
        private void RightClick(object sender, EventArgs e)
        {
            var sc = sender as ShapeControl;
            var card = sc.Tag as PowerNode;
            card.doRight = !card.doRight;
            if (card.doRight)
            {
                sc.FillColor = Color.Black;
            }
            else
            {
                sc.FillColor = Color.Transparent;
            }
            sc.Invalidate();
        }

        /// <summary>
        /// Moves child under a new parent without moving it on screen, by converting its location
        /// to screen coordinates and then into the new parent's client coordinates. Nothing in this
        /// class calls it.
        /// </summary>
        public void SetParent(Control child, Control parent)
        {
            Point loc = child.Parent.PointToScreen(child.Location);
            loc = parent.PointToClient(loc);
            child.Parent = parent;
            child.Location = loc;
            // restore transparency
            try
            {
                // Controls that do not support a transparent background throw when it is set, so
                // the error is swallowed and the old colour stays.
                child.BackColor = Color.Transparent;
            }
            catch
            {
                // non-transparent child - oh well
            }
            child.BringToFront();
        }

        /// <summary>
        /// Looks text up in the "frmAddSigAbility" section of the current translation, passing
        /// defaultText for use when the name has no entry, with args supplied for formatting.
        /// </summary>
        private string tr(string name, string defaultText = "", params object[] args)
        {
            return MySettings.CurrentTranslate.Translate("frmAddSigAbility", name, defaultText, args);
        }
    }

}
