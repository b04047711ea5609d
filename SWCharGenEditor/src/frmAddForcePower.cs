/*
 * Runs a modal editor for a force power's ability tree: a fixed 5-row by 4-column grid of cells,
 * each with an ability picker, a span that lets one ability cover several columns, a cost, and
 * clickable right and down links. GetForcePower loads an existing or blank power into the grid
 * through FillNodes, shows the dialog, and if Add was pressed builds a new ForcePower from the
 * grid with GetNodes. CheckAllNodes is the one place that keeps spans consistent inside each row:
 * it disables the cells a span covers and limits every other cell's span list so no span runs past
 * the last column. The Nodes array is shared by all of these methods, and the link click handlers
 * flip the flags that GetNodes later reads.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    public partial class frmAddForcePower : EditorForm
    {
        /// <summary>
        /// Grid of cell editors indexed [row, column]; FillNodes stores each cell only after all
        /// its controls are built, so entries stay null while the grid is still being filled.
        /// </summary>
        PowerNode[,] Nodes = new PowerNode[5, 4];
        
        public frmAddForcePower()
        {
            InitializeComponent();
        }

        

        /// <summary>
        /// Returns a new ForcePower built from the edited grid, or null when the dialog closes any
        /// way other than the Add button; the passed-in existingPower is only read, never changed.
        /// The click handlers are wired here rather than in the designer file.
        /// </summary>
        public ForcePower GetForcePower(CharData myData, IWin32Window parent, string newKey = "", ForcePower existingPower = null)
        {
            this.myData = myData;
            // Both the description and the key are handed to the base form before the grid is
            // built; SetDescription and GetKey read them back after the dialog closes.
            this.SaveDescription(existingPower);

            this.btnAdd.Click += new EventHandler(btnAdd_Click);
            this.btnCancel.Click += new EventHandler(btnCancel_Click);
            
            SetKey(existingPower, newKey);

            // An existing power is loaded row by row; grid rows beyond its stored rows get no
            // ability, no links and no stored cost.
            if (existingPower != null)
            {
                nudMinRating.Value = existingPower.MinForceRating;
                
                FillNodes(existingPower);
            }
            else
            {
                // A blank template of 5 rows by 4 cells with span 1, cost 5 and no links, so every
                // grid row has stored values to load, in place of the gaps an existing power can
                // leave.
                ForcePower newPow = new ForcePower();
                GetNodes(newPow, true);
                FillNodes(newPow);
            }

            FillFilter();
            
            
            PrepareForm();

            // OK is reset before the modal call and set only by btnAdd_Click, so closing with
            // Cancel, Escape or the title bar all return null.
            OK = false;
            ShowDialog(parent);
            if (OK)
            {
                // A fresh object is filled from the controls instead of existingPower, so the
                // caller decides whether to replace the old power.
                ForcePower newPow = new ForcePower();
                GetKey(newPow);
                newPow.MinForceRating = (int)nudMinRating.Value;
                
                GetNodes(newPow);

                SetDescription(newPow);

                return newPow;
            }
            return null;
        }

        protected override void OnLoad(EventArgs e)
        {
            base.OnLoad(e);
            // The wheel handler is attached to the form itself, so turning the wheel over any part
            // of the form also reaches the talents panel.
            this.MouseWheel += new MouseEventHandler(frmAddForcePower_MouseWheel);
        }

        /// <summary>
        /// Forwards wheel events to the panel by calling its non-public OnMouseWheel through
        /// reflection, which scrolls panTalents even when it does not have focus.
        /// </summary>
        void frmAddForcePower_MouseWheel(object sender, MouseEventArgs e)
        {
            var hMouseWheel = panTalents.GetType().GetMethod("OnMouseWheel",
              System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic);
            hMouseWheel.Invoke(panTalents, new object[] { e });
        }

        /// <summary>
        /// Fills the filter list with each distinct Power name of the loaded abilities, sorted,
        /// behind a leading "any power" entry at index 0.
        /// </summary>
        private void FillFilter()
        {
            List<string> filters = myData.ForceAbilities.ConvertAll<string>(
                delegate(ForceAbility ss)
                {
                    return ss.Power;
                }
            ).Distinct().OrderBy(delegate(string ss) { return ss; }).ToList();

            filters.Insert(0, tr("AnyPower", "<Any Power>"));

            cmbFilter.DataSource = filters;
            cmbFilter.SelectedIndex = 0;
            // The handler is attached only after the first selection is made, so setting
            // DataSource and index 0 does not trigger a refilter while the grid is in its initial
            // state.
            cmbFilter.SelectedIndexChanged += new EventHandler(cmbFilter_SelectedIndexChanged);
        }
        
        /// <summary>
        /// Refills every ability picker in the panel with the abilities of the chosen power, or
        /// with all abilities for index 0.
        /// </summary>
        void cmbFilter_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbFilter.SelectedIndex >= 0)
            {
                ForceAbility[] newAbilities = null;
                if (cmbFilter.SelectedIndex == 0)
                {
                    newAbilities = myData.ForceAbilities.ToArray();
                }
                else
                {
                    string newAbility = cmbFilter.SelectedItem.ToString();
                    newAbilities = 
                        myData.ForceAbilities.Where(
                            delegate(ForceAbility ss){ return ss.Power == newAbility; }
                        ).ToArray();
                }

                // A power with no matching abilities leaves the pickers unchanged rather than
                // emptying them.
                if (newAbilities.Length > 0)
                {
                    foreach (Control c in this.panTalents.Controls)
                    {
                        // Picks out the ability pickers by the "Ability_" name prefix that
                        // FillNodes gives them; the span pickers in the same panel have no name
                        // and are skipped.
                        if (c is ComboBox && c.Name.StartsWith("Ability"))
                        {
                            ComboBox cc = c as ComboBox;
                            ForceAbility ff = cc.SelectedItem as ForceAbility;
                            // The no-ability entry is identified by its empty key and saved before
                            // Clear so it can be put back at the top of the new list.
                            ForceAbility none = cc.Items.OfType<ForceAbility>().FirstOrDefault(
                                delegate(ForceAbility aa) { return aa.Key == ""; });
                            cc.Items.Clear();
                            cc.Items.AddRange(newAbilities);
                            if (none != null)
                            {
                                cc.Items.Insert(0, none);
                            }
                            // Keeps each cell's current ability when the filtered list contains
                            // it, otherwise picks the no-ability entry.
                            if (newAbilities.Contains<ForceAbility>(ff))
                            {
                                cc.SelectedItem = ff;
                            }
                            else if (none != null)
                            {
                                cc.SelectedItem = none;
                            }
                            else
                            {
                                cc.SelectedIndex = 0;
                            }
                        }
                    }
                }

            }
        }

        

        /// <summary>
        /// Converts the panel's scroll position back to a positive offset before putting it back,
        /// because AutoScrollPosition reads as negative but must be set as positive; focusing
        /// shaTalents in between could otherwise move the panel's scroll.
        /// </summary>
        private void shaTalents_MouseEnter(object sender, EventArgs e)
        {
            Point ptNewPos = panTalents.AutoScrollPosition;
            ptNewPos.Y = Math.Abs(ptNewPos.Y);
            this.shaTalents.Focus();
            panTalents.AutoScrollPosition = ptNewPos;
        }

        
        
        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Only this button sets OK; its DialogResult is None, so the click runs this handler and
        /// it closes the form itself.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            OK = true;
            Close();
        }

        /// <summary>
        /// Rebuilds pow.AbilityRows from scratch: always a 5 by 4 set of defaults first, then,
        /// unless newOnly is set, the values read from each grid cell.
        /// </summary>
        private void GetNodes(ForcePower pow, bool newOnly = false)
        {
            pow.AbilityRows.Clear();
            // Each new row starts with four cells: no links, empty key, span 1 and cost 5.
            for (int r = 0; r < 5; r++)
            {
                AbilityRow row = new AbilityRow();
                for (int c = 0; c < 4; c++)
                {
                    Direction d = new Direction();
                    row.Directions.Add(d);
                    string s = "";
                    row.Abilities.Add(s);
                    row.AbilitySpan.Add(1);
                    row.Costs.Add(5);

                }
                pow.AbilityRows.Add(row);
            }
            if (!newOnly)
            {
                for (int r = 0; r < 5; r++)
                {
                    AbilityRow row = pow.AbilityRows[r];
                    for (int c = 0; c < 4; c++)
                    {
                        // Every picker holds at least the no-ability entry, so a cell with no
                        // ability chosen still saves an empty key along with its span and cost.
                        PowerNode nn = Nodes[r, c];
                        ForceAbility ff = (ForceAbility)nn.cmbAbility.SelectedItem;
                        if (ff != null)
                        {
                            row.Abilities[c] = ff.Key;
                            // Span items are boxed ints, and covered cells hold only 0. For
                            // example, cell 0 with span 3, ability X and cost 10 saves keys [X, X,
                            // X, ...], spans [3, 0, 0, ...] and costs [10, 0, 0, ...] when
                            // CheckAllNodes has copied X into the covered cells.
                            row.AbilitySpan[c] = Convert.ToInt32(nn.cmbSpan.SelectedItem);
                            row.Costs[c] = (int)nn.nudCost.Value;
                            // Each link is stored on both cells it joins: Down on this cell and Up
                            // on the cell below, Right on this cell and Left on the next one. The
                            // r and c bounds skip the last row and last column, which have no such
                            // link.
                            if (r < 4 && nn.doDown)
                            {
                                row.Directions[c].Down = true;
                                pow.AbilityRows[r + 1].Directions[c].Up = true;
                            }
                            if (c < 3 && nn.doRight)
                            {
                                row.Directions[c].Right = true;
                                pow.AbilityRows[r].Directions[c + 1].Left = true;
                            }
                        }
                    }
                }

                //remove empties
                List<AbilityRow> rowsToDelete = new List<AbilityRow>();
                // deleteRow becomes true as soon as the row has a non-empty key, so only rows
                // whose four keys are all empty are queued. For example, a grid whose row 2 shows
                // only "<No Ability>" is saved with 4 rows. The removals are done in a second loop
                // because a list cannot be changed while foreach runs over it.
                foreach (AbilityRow row in pow.AbilityRows)
                {
                    bool deleteRow = false;
                    foreach (string ability in row.Abilities)
                    {
                        if (ability.Length > 0)
                        {
                            deleteRow = true; break;
                        }
                    }
                    if (!deleteRow)
                    { rowsToDelete.Add(row); }

                }
                foreach (AbilityRow row in rowsToDelete)
                {
                    pow.AbilityRows.Remove(row);
                }
            }
            
        }

        /// <summary>
        /// Creates all 20 cells' controls inside panTalents, sets them from pow when it has a
        /// stored row for that grid row, and finishes with CheckAllNodes to apply the spans.
        /// </summary>
        private void FillNodes(ForcePower pow = null)
        {
            List<ForceAbility> theList = new List<ForceAbility>();
            foreach(ForceAbility fp in myData.ForceAbilities)
            {
                theList.Add(fp);
            }
            for (int r = 0; r < 5; r++)
            {
                for (int c = 0; c < 4; c++)
                {
                    PowerNode nn = new PowerNode();
                    nn.row = r;
                    nn.col = c;
                    
                    ComboBox cmbPower = new ComboBox();
                    cmbPower.Sorted = true;
                    cmbPower.Font = new Font("Candara", 10);
                    cmbPower.DropDownStyle = ComboBoxStyle.DropDownList;
                    cmbPower.FlatStyle = FlatStyle.Flat;
                    // Cells are laid out on a scaled grid 195 units apart across and 120 units
                    // apart down, inset 10 and 20 units.
                    cmbPower.Left = ScaleWidth(c * 195) + ScaleWidth(10);
                    cmbPower.Top = ScaleHeight(r * 120) + ScaleWidth(20);
                    cmbPower.Width = ScaleWidth(160);
                    cmbPower.Height = ScaleHeight(12);
                    cmbPower.Items.AddRange(myData.ForceAbilities.ToArray());
                    // This name is what the filter handler uses to find the ability pickers.
                    cmbPower.Name = "Ability_" + r.ToString() + "_" + c.ToString();
                    ForceAbility ff = new ForceAbility();
                    ff.Name = tr("NoAb", "<No Ability>");
                    ff.Key = "";
                    // The no-ability entry with an empty key goes at index 0, so each cell starts
                    // with no ability.
                    cmbPower.Items.Insert(0, ff);
                    if (cmbPower.Items.Count > 0)
                    { cmbPower.SelectedIndex = 0; }

                    nn.cmbAbility = cmbPower;
                    
                    Label lblSpan = new Label();
                    lblSpan.AutoSize = true;
                    lblSpan.Size = new Size(1, 1);
                    lblSpan.Text = tr("Span", "SPAN:");
                    lblSpan.Font = new Font("Arial Black", 8);
                    lblSpan.ForeColor = Color.FromArgb(118, 18, 19);
                    lblSpan.BackColor = Color.Transparent;
                    lblSpan.Left = cmbPower.Left;
                    lblSpan.Top = cmbPower.Bottom + ScaleHeight(4);
                    nn.lblSpan = lblSpan;

                    ComboBox cmbSpan = new ComboBox();
                    cmbSpan.Font = new Font("Candara", 10);
                    cmbSpan.DropDownStyle = ComboBoxStyle.DropDownList;
                    cmbSpan.FlatStyle = FlatStyle.Flat;
                    cmbSpan.Left = lblSpan.Right + ScaleWidth(4);
                    cmbSpan.Top = cmbPower.Bottom + ScaleWidth(4);
                    cmbSpan.Width = ScaleWidth(20);
                    cmbSpan.Height = ScaleHeight(12);
                    cmbSpan.Items.AddRange(new object[] { 1, 2, 3, 4});
                    // The Tag links the span picker to its cell; the right and down link shapes
                    // are tagged the same way so their click handlers can find it.
                    cmbSpan.Tag = nn;
                    // Setting the index right after wiring calls CheckAllNodes while Nodes is only
                    // partly filled, which is why CheckAllNodes skips null entries.
                    cmbSpan.SelectedIndexChanged += new EventHandler(cmbSpan_SelectedIndexChanged);
                    if(cmbSpan.Items.Count>0)
                        { cmbSpan.SelectedIndex = 0; }
 
                    nn.cmbSpan = cmbSpan;

                    Label lblCost = new Label();
                    lblCost.AutoSize = true;
                    lblCost.Size = new Size(1, 1);
                    lblCost.Text = tr("Cost", "COST:");
                    lblCost.Font = new Font("Arial Black", 8);
                    lblCost.ForeColor = Color.FromArgb(118, 18, 19);
                    lblCost.BackColor = Color.Transparent;
                    lblCost.Left = cmbPower.Left;
                    lblCost.Top = lblSpan.Bottom + ScaleHeight(4);
                    nn.lblCost = lblCost;

                    NumericUpDown nudCost = new NumericUpDown();
                    nudCost.Font = new Font("Candara", 10);
                    nudCost.Minimum = 0;
                    nudCost.Maximum = 50;
                    nudCost.Increment = 5;
                    nudCost.Left = lblCost.Right + ScaleWidth(4);
                    nudCost.Top = lblCost.Top;
                    
                    nn.nudCost = nudCost;

                    

                    ShapeControl nodeBox = new ShapeControl();
                    nodeBox.ShapeType = ShapeControl.Shapes.Rectangle;
                    nodeBox.ForeColor = Color.Black;
                    nodeBox.FillColor = Color.Transparent;
                    nodeBox.BorderWidth = ScaleWidth(1);
                    nn.box = nodeBox;

                    // A right link exists only for the first three columns, since the last column
                    // has no neighbour to its right.
                    if (c < 3)
                    {
                        ShapeControl link = new ShapeControl();
                        link.ShapeType = ShapeControl.Shapes.Rectangle;
                        link.ForeColor = Color.Black;
                        link.FillColor = Color.Black;
                        link.Width = ScaleWidth(30);
                        link.Height = ScaleHeight(15);
                        link.Left = cmbPower.Left + cmbPower.Width + ScaleWidth(2);
                        // Centres the link vertically on the cell's controls, from the top of the
                        // ability picker to the bottom of the cost box.
                        link.Top = cmbPower.Top + (nudCost.Bottom - cmbPower.Top) / 2 - (link.Height / 2);
                        link.DoubleClick = false;
                        panTalents.Controls.Add(link);
                        link.BringToFront();
                        link.Tag = nn;
                        link.Click += new EventHandler(RightClick);
                        nn.right = link;
                        nn.doRight = true;
                        // The link shows black when the stored row marks this cell's Right
                        // direction, and transparent when it does not or when there is no stored
                        // row; the flag follows the same value.
                        if (pow != null && pow.AbilityRows.Count > r)
                        {
                            if (pow.AbilityRows[r].Directions[c].Right)
                            {
                                nn.doRight = true;
                                link.FillColor = Color.Black;
                            }
                            else
                            {
                                nn.doRight = false;
                                link.FillColor = Color.Transparent;
                            }
                        }
                        else
                        {
                            nn.doRight = false;
                            link.FillColor = Color.Transparent;
                        }
                    }
                    // Down links exist only above the last row. The link is centred in the gap
                    // below the cell, based on a scaled row pitch of 140.
                    if (r < 4)
                    {
                        ShapeControl link = new ShapeControl();
                        link.ShapeType = ShapeControl.Shapes.Rectangle;
                        link.ForeColor = Color.Black;
                        link.FillColor = Color.Black;
                        link.Width = ScaleWidth(15);
                        link.Height = ScaleHeight(30);
                        link.Left = cmbPower.Left + ((cmbPower.Width / 2) - ScaleWidth(7));
                        link.DoubleClick = false;
                        int h = nudCost.Bottom - cmbPower.Top;
                        
                        link.Top = cmbPower.Top + h + ((ScaleHeight(140) - h) / 2) - (link.Height/2);
                        panTalents.Controls.Add(link);
                        link.BringToFront();
                        link.Tag = nn;
                        link.Click += new EventHandler(DownClick);
                        nn.down = link;
                        nn.doDown = true;
                        if (pow != null && pow.AbilityRows.Count > r)
                        {
                            if (pow.AbilityRows[r].Directions[c].Down)
                            {
                                nn.doDown = true;
                                link.FillColor = Color.Black;
                            }
                            else
                            {
                                nn.doDown = false;
                                link.FillColor = Color.Transparent;
                            }
                        }
                        else
                        {
                            nn.doDown = false;
                            link.FillColor = Color.Transparent;
                        }
                    }
                    if (pow != null && pow.AbilityRows.Count > r)
                    {
                        // The stored key is looked up among the loaded abilities; an empty or
                        // unknown key leaves the no-ability entry selected.
                        ForceAbility ff2 = myData.ForceAbilities.FindByKey(pow.AbilityRows[r].Abilities[c]);
                        if (ff2 != null)
                        {
                            cmbPower.SelectedItem = ff2;
                        }
                    }
                    panTalents.Controls.Add(cmbPower);
                    panTalents.Controls.Add(cmbSpan);
                    panTalents.Controls.Add(lblSpan);
                    panTalents.Controls.Add(lblCost);
                    panTalents.Controls.Add(nudCost);
                    panTalents.Controls.Add(nodeBox);
                    // Span and cost controls are placed again and widened to 50 after the labels
                    // are added to the panel, based on the labels' final positions and widths.
                    lblSpan.Left = cmbPower.Left;
                    lblSpan.Top = cmbPower.Bottom + ScaleHeight(4);
                    cmbSpan.Width = ScaleWidth(50);
                    cmbSpan.Top = lblSpan.Top;
                    cmbSpan.Left = lblSpan.Right + ScaleWidth(4);
                    lblCost.Top = lblSpan.Bottom + ScaleHeight(4);
                    lblCost.Left = lblSpan.Left;
                    nudCost.Width = ScaleWidth(50);
                    nudCost.Top = lblCost.Top;
                    nudCost.Left = lblCost.Right + ScaleWidth(4);
                    nodeBox.Left = cmbPower.Left - ScaleWidth(2);
                    nodeBox.Top = cmbPower.Top - ScaleWidth(2);
                    nodeBox.Height = nudCost.Bottom - cmbPower.Top + ScaleHeight(4);
                    nodeBox.Width = cmbPower.Width + ScaleWidth(4);
                    nodeBox.BringToFront();
                    // Span is matched by value among the boxed ints 1 to 4. A cell with no stored
                    // row keeps the cost box's starting 0, which CheckAllNodes then raises to 5.
                    if (pow != null && pow.AbilityRows.Count > r)
                    {
                        cmbSpan.SelectedItem = pow.AbilityRows[r].AbilitySpan[c];
                        nudCost.Value = pow.AbilityRows[r].Costs[c];
                    }
                    cmbPower.BringToFront();
                    cmbSpan.BringToFront();
                    lblCost.BringToFront();
                    lblSpan.BringToFront();
                    nudCost.BringToFront();

                    Nodes[r, c] = nn;
                }
            }
            CheckAllNodes();
        }

        void cmbSpan_SelectedIndexChanged(object sender, EventArgs e)
        {
            CheckAllNodes();
        }

        /// <summary>
        /// Walks each row left to right, jumping over the cells that a span covers. Covered cells
        /// are locked to the starting cell's ability with span 0 and cost 0. Every other cell from
        /// the end of that span to column 3 is enabled, with cost at least 5 and a span list of 1
        /// up to the columns left to the row's end.
        /// </summary>
        void CheckAllNodes()
        {
            for (int r = 0; r < 5; r++)
            {
                int tally = 0;
                for (int c = 0; c < 4; c++)
                {
                    PowerNode nn = Nodes[r, c];
                    if (nn != null && nn.cmbSpan != null)
                    {
                        // Span items are always boxed ints, so this unboxing cast matches what the
                        // lists hold.
                        int span = (int)nn.cmbSpan.SelectedItem;

                        for (int s = c + 1; s < c + span; s++)
                        {
                            PowerNode nn2 = Nodes[r, s];
                            if (nn2 != null)
                            {
                                if (nn2.cmbAbility != null)
                                {
                                    nn2.cmbAbility.SelectedItem = nn.cmbAbility.SelectedItem;
                                    nn2.cmbAbility.Enabled = false;
                                }
                                if (nn2.cmbSpan != null)
                                {
                                    // The handler is removed while the list is replaced so that
                                    // changing the selection here does not call CheckAllNodes
                                    // again from inside itself.
                                    nn2.cmbSpan.SelectedIndexChanged -= cmbSpan_SelectedIndexChanged;
                                    nn2.cmbSpan.Items.Clear();
                                    nn2.cmbSpan.Items.Add(0);
                                    nn2.cmbSpan.SelectedIndex = 0;
                                    nn2.cmbSpan.Enabled = false;
                                    nn2.cmbSpan.SelectedIndexChanged += cmbSpan_SelectedIndexChanged;
                                }
                                if (nn2.nudCost != null)
                                {
                                    // Minimum is lowered before Value is set to 0, because the
                                    // cost box rejects values below its Minimum.
                                    nn2.nudCost.Minimum = 0;
                                    nn2.nudCost.Value = 0;
                                    nn2.nudCost.Enabled = false;
                                }
                            }

                        }

                        // tally counts the columns used by earlier spans in this row, so it always
                        // equals c. potentialSpan is therefore the index of the cell being
                        // enabled, and 4 - potentialSpan is how many columns remain from it. For
                        // example, cell 0 with span 2 gives cell 2 the spans {1, 2} and cell 3 the
                        // span {1}.
                        int potentialSpan = span + tally;

                        for (int s = c + span; s < 4; s++)
                        {
                            PowerNode nn2 = Nodes[r, s];
                            if (nn2 != null)
                            {
                                if (nn2.cmbAbility != null)
                                {
                                    nn2.cmbAbility.Enabled = true;
                                }
                                if (nn2.cmbSpan != null)
                                {
                                    nn2.cmbSpan.SelectedIndexChanged -= cmbSpan_SelectedIndexChanged;
                                    object currSpanItem = nn2.cmbSpan.SelectedItem;
                                    nn2.cmbSpan.Items.Clear();
                                    object[] nums = Enumerable.Range(1, 4 - potentialSpan).Cast<object>().ToArray();
                                    nn2.cmbSpan.Items.AddRange(nums);
                                    int selIndex;
                                    // The previous span is kept if it still fits the new list;
                                    // otherwise span 1 is chosen.
                                    if (currSpanItem != null) selIndex = nn2.cmbSpan.Items.IndexOf(currSpanItem);
                                    else selIndex = -1;
                                    if (selIndex < 0)
                                    {
                                        nn2.cmbSpan.SelectedIndex = 0;
                                    }
                                    else
                                    {
                                        nn2.cmbSpan.SelectedIndex = selIndex;
                                    }
                                    nn2.cmbSpan.Enabled = true;
                                    nn2.cmbSpan.SelectedIndexChanged += cmbSpan_SelectedIndexChanged;


                                }
                                if (nn2.nudCost != null)
                                {
                                    // Cells released from a span come back with cost 0, so their
                                    // cost is raised to 5 before the minimum of 5 is set.
                                    if(nn2.nudCost.Value == 0)
                                    {
                                        nn2.nudCost.Value = 5;
                                    }
                                    nn2.nudCost.Minimum = 5;
                                    nn2.nudCost.Enabled = true;

                                }
                            }
                            potentialSpan++;
                        }

                        // Moves c to the last covered cell so the loop's c++ lands on the first
                        // cell after the span.
                        c = (c + span) - 1;
                        tally += span;
                    }
                }
            }
        }

        /// <summary>
        /// Toggles the cell's down link flag that GetNodes reads, shows it as filled black or
        /// transparent, and repaints it at once.
        /// </summary>
        void DownClick(object sender, EventArgs e)
        {
            ShapeControl sc = sender as ShapeControl;
            PowerNode nn = sc.Tag as PowerNode;
            nn.doDown = !nn.doDown;
            if (nn.doDown)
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
        /// Same toggle as DownClick for the link to the next column, driving doRight and the Right
        /// and Left directions that GetNodes saves.
        /// </summary>
        void RightClick(object sender, EventArgs e)
        {
            ShapeControl sc = sender as ShapeControl;
            PowerNode nn = sc.Tag as PowerNode;
            nn.doRight = !nn.doRight;
            if (nn.doRight)
            {
                sc.FillColor = Color.Black;
            }
            else
            {
                sc.FillColor = Color.Transparent;
            }
            sc.Invalidate();
        }
    }
}
