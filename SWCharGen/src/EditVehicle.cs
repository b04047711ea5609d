/*
 * Edits, in place, a vehicle list supplied by the host: the constructor wires the controls, and
 * Initialize must run before the buttons are used, because it supplies the data, the list and the
 * crafter. SetVehicleGrid rebuilds the grid from the list and picks a row, then ShowVehicle copies
 * that row's vehicle into currVeh and into the detail controls. The button, text and portrait
 * handlers act on currVeh and rebuild the grid before raising VehiclesUpdated or VehiclesRemoved.
 * Credits come from the host through GetCredits, are spent by the purchase dialogs through a ref
 * argument, and any change is reported by AddVehicle.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// The vehicles pane: lists a set of vehicles and adds (new, from the stock vehicles, crafted
    /// or loaded from a file), renames, describes, prints, saves as a stat block picture and
    /// removes them. The list given to Initialize is changed in place; every change is reported
    /// to the host, which stores it.
    /// </summary>
    public partial class EditVehicle : DpiUserControl
    {
        /// <summary>
        /// Handlers overwrite Credits; GetCredits starts it at -1, and with several handlers the
        /// last one to write wins.
        /// </summary>
        public delegate void AvailableCreditsEventHandler(object sender, ref int Credits);
        public delegate void CreditsUpdatedEventHandler(object sender, int newCredits);
        public delegate void VehicleUpdateEventHandler(object sender, CharVehicle veh);
        /// <summary>
        /// The handler sets veh to the vehicle it read, or leaves it null, which makes the Load
        /// branch show a warning.
        /// </summary>
        public delegate void VehicleLoadEventHandler(object sender, string fileName, ref CharVehicle veh);

        /// <summary>
        /// Asks the host for the credits a purchase may spend; -1 means no limit and hides the
        /// purchase buttons of the dialogs.
        /// </summary>
        public event AvailableCreditsEventHandler AvailableCredits;
        /// <summary>
        /// Raised only by AddVehicle, and only when a dialog left the credits different from the
        /// value it started with.
        /// </summary>
        public event CreditsUpdatedEventHandler CreditsUpdated;
        public event VehicleUpdateEventHandler VehiclesUpdated;
        public event VehicleUpdateEventHandler VehiclesRemoved;
        /// <summary>
        /// Reads a vehicle from a file. The Load button is shown only when the host handles it.
        /// </summary>
        public event VehicleLoadEventHandler VehiclesLoad;

        /// <summary>
        /// Null until Initialize runs; it is passed to every dialog and attached to added vehicles
        /// that have no data yet.
        /// </summary>
        private CharData myData;
        /// <summary>
        /// After Initialize this is the caller's own list, so Add and Remove here change the host's
        /// collection directly.
        /// </summary>
        private List<CharVehicle> vehicles = new List<CharVehicle>();
        private Character myChar;
        /// <summary>
        /// Set only by ShowVehicle from the selected row; the handlers read this field instead of
        /// querying the grid.
        /// </summary>
        private CharVehicle currVeh;

        /// <summary>
        /// All seven list buttons share HandleButtons, which branches on the sender.
        /// </summary>
        public EditVehicle()
        {
            InitializeComponent();
            btnNew.Click += HandleButtons;
            btnStock.Click += HandleButtons;
            btnCraft.Click += HandleButtons;
            btnLoad.Click += HandleButtons;
            btnRemove.Click += HandleButtons;
            btnPrint.Click += HandleButtons;
            btnStat.Click += HandleButtons;
            btnSelectPort.Click += btnSelectPort_Click;
            dvgVehicles.SelectionChanged += dvgVehicles_SelectionChanged;
            txtName.Leave += txtName_Leave;
            txtNotes.Leave += txtNotes_Leave;
            porVeh.PortraitPasted += porVeh_PortraitPasted;
        }

        /// <summary>
        /// Shows the button that copies a vehicle from the GM's stock vehicles.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool ShowStock
        {
            get { return showStock; }
            // The designer starts btnStock hidden, which matches the false default of this
            // property.
            set { showStock = value; btnStock.Visible = value; }
        }
        private bool showStock;

        /// <summary>
        /// Shows the button that crafts a vehicle.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool ShowCraft
        {
            get { return showCraft; }
            set { showCraft = value; btnCraft.Visible = value; }
        }
        private bool showCraft;

        /// <summary>
        /// Takes the list to edit. selectVeh, or else the vehicle selected before, is selected
        /// again; myChar is the crafter when vehicles are crafted.
        /// </summary>
        public void Initialize(CharData data, List<CharVehicle> vehicles, CharVehicle selectVeh = null, Character myChar = null)
        {
            myData = data;
            this.vehicles = vehicles;
            this.myChar = myChar;
            // Visibility is decided only here, so a VehiclesLoad handler attached after Initialize
            // does not show the button until Initialize runs again.
            btnLoad.Visible = VehiclesLoad != null;
            // Prefers the requested vehicle; on a later call without one, the previously shown
            // vehicle stays selected.
            SetVehicleGrid(selectVeh != null ? selectVeh.Key : (currVeh != null ? currVeh.Key : ""));
        }

        private void SetVehicleGrid(string selKey)
        {
            // Unhooked so that clearing and refilling rows does not run ShowVehicle for each
            // intermediate selection; it runs once at the end instead.
            dvgVehicles.SelectionChanged -= dvgVehicles_SelectionChanged;
            dvgVehicles.Rows.Clear();
            DataGridViewRow selRow = null;
            foreach (CharVehicle cveh in vehicles)
            {
                DataGridViewRow row = dvgVehicles.Rows[dvgVehicles.Rows.Add()];
                // An empty name shows a placeholder, and a vehicle without a reference model gets
                // a blank Model cell.
                row.Cells[0].Value = cveh.Name.Length > 0 ? cveh.Name : tr("NoName", "<No Name>");
                row.Cells[1].Value = cveh.refVehicle != null ? cveh.refVehicle.Name : "";
                // The row keeps its vehicle so that ShowVehicle can map the selection back to the
                // object.
                row.Tag = cveh;
                row.Selected = false;
                // If several vehicles share the key, the last match is selected.
                if (cveh.Key == selKey)
                    selRow = row;
            }
            // With no match the first row is used; with an empty list nothing is selected, and
            // ShowVehicle disables the editing controls.
            if (selRow == null && dvgVehicles.Rows.Count > 0)
                selRow = dvgVehicles.Rows[0];
            if (selRow != null)
            {
                selRow.Selected = true;
                // Moving the current cell keeps the keyboard position on the selected row and
                // scrolls it into view.
                dvgVehicles.CurrentCell = selRow.Cells[0];
            }
            dvgVehicles.SelectionChanged += dvgVehicles_SelectionChanged;
            ShowVehicle();
        }

        private void dvgVehicles_SelectionChanged(object sender, EventArgs e)
        {
            ShowVehicle();
        }

        private void ShowVehicle()
        {
            // MultiSelect is off, so at most one row is selected.
            currVeh = dvgVehicles.SelectedRows.Count > 0 ? dvgVehicles.SelectedRows[0].Tag as CharVehicle : null;
            bool has = currVeh != null;
            btnRemove.Enabled = btnPrint.Enabled = btnStat.Enabled = btnSelectPort.Enabled = txtName.Enabled = txtNotes.Enabled = has;
            txtName.Text = has ? currVeh.Name : "";
            txtNotes.Text = has ? currVeh.Notes : "";
            porVeh.PortraitImage = has ? currVeh.Portrait : null;
            // The summary needs a reference model; without one the browser is cleared.
            webVeh.DisplayText = has && currVeh.refVehicle != null ? DescriptionProcessing.GetVehicleSummary(currVeh, false, true) : "";
        }

        private int GetCredits()
        {
            int credits = -1;
            if (AvailableCredits != null)
                AvailableCredits(this, ref credits);
            return credits;
        }

        /// <summary>
        /// Adds a vehicle to the list, selects it and reports it; credits left after a purchase
        /// are reported as well.
        /// </summary>
        private void AddVehicle(CharVehicle cveh, int oldCredits, int newCredits)
        {
            // A vehicle that already carries data keeps it.
            if (cveh.myData == null)
                cveh.SetCharData(myData);
            vehicles.Add(cveh);
            // For example, with 1000 credits before and a purchase of 250, the dialog leaves 750,
            // so CreditsUpdated gets 750. Crafted and loaded vehicles pass 0 and 0, so they never
            // report credits.
            if (newCredits != oldCredits && CreditsUpdated != null)
                CreditsUpdated(this, newCredits);
            // The grid is rebuilt first, so that when the host hears of the vehicle it is already
            // selected and shown.
            SetVehicleGrid(cveh.Key);
            if (VehiclesUpdated != null)
                VehiclesUpdated(this, cveh);
        }

        private void HandleButtons(object sender, EventArgs e)
        {
            IWin32Window owner = FindForm();
            if (sender == btnNew)
            {
                // The starting value is kept because the dialog changes credits through ref.
                int credits = GetCredits();
                int before = credits;
                using (frmCreateVehicle frm = new frmCreateVehicle())
                {
                    CharVehicle cveh = frm.NewVehicle(myData, ref credits, owner);
                    if (cveh != null)
                        AddVehicle(cveh, before, credits);
                }
            }
            else if (sender == btnStock)
            {
                int credits = GetCredits();
                int before = credits;
                using (frmChooseStockVehicle frm = new frmChooseStockVehicle())
                {
                    CharVehicle stock = frm.GetStockVehicle(myData, ref credits, owner);
                    if (stock != null)
                    {
                        // A copy under a new key, so the stock vehicle itself is left alone.
                        CharVehicle cveh = (CharVehicle)stock.Clone();
                        cveh.Key = "";
                        // The portrait is copied too, so the new vehicle and the stock vehicle do
                        // not share one bitmap.
                        cveh.Portrait = stock.Portrait == null ? null : new Bitmap(stock.Portrait);
                        AddVehicle(cveh, before, credits);
                    }
                }
            }
            else if (sender == btnCraft)
            {
                using (frmCraftItem frm = new frmCraftItem())
                {
                    List<CharVehicle> crafted = frm.CreateVehicle(myData, myChar, owner);
                    if (crafted != null)
                    {
                        // Each crafted vehicle is added and reported on its own; the grid is
                        // rebuilt every time and ends on the last one.
                        foreach (CharVehicle cveh in crafted)
                            AddVehicle(cveh, 0, 0);
                    }
                }
            }
            else if (sender == btnLoad)
            {
                using (OpenFileDialog dlg = new OpenFileDialog())
                {
                    dlg.Filter = tr("LoadFilter", "XML Files|*.xml|All Files|*.*");
                    dlg.Title = tr("LoadTitle", "Load Vehicle");
                    dlg.RestoreDirectory = true;
                    if (dlg.ShowDialog(owner) == DialogResult.OK)
                    {
                        CharVehicle cveh = null;
                        // Reached only when the button is visible, which Initialize allows only if
                        // a handler exists.
                        VehiclesLoad(this, dlg.FileName, ref cveh);
                        if (cveh == null)
                        {
                            MessageBox.Show(tr("BadVeh", "Not a valid vehicle"), tr("BadVehTitle", "Error loading vehicle"),
                                            MessageBoxButtons.OK, MessageBoxIcon.Warning);
                        }
                        else
                        {
                            // A loaded vehicle is a new entry, even when it came from this list.
                            cveh.Key = "";
                            AddVehicle(cveh, 0, 0);
                        }
                    }
                }
            }
            else if (sender == btnRemove && currVeh != null)
            {
                if (MessageBox.Show(tr("Remove", "This will permanently remove \"{0}\".  Are you sure?", currVeh.ToString()),
                                    tr("RemoveTitle", "Remove Vehicle"), MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
                {
                    CharVehicle cveh = currVeh;
                    // currVeh is cleared before the rebuild, so nothing still points at the
                    // removed vehicle while ShowVehicle picks the new selection.
                    vehicles.Remove(cveh);
                    currVeh = null;
                    SetVehicleGrid("");
                    // Raised after the grid no longer shows the vehicle, with the removed object
                    // itself.
                    if (VehiclesRemoved != null)
                        VehiclesRemoved(this, cveh);
                }
            }
            else if (sender == btnPrint && currVeh != null)
            {
                using (frmPrintVehicle frm = new frmPrintVehicle())
                {
                    frm.PrintVehicle(currVeh, owner);
                }
            }
            else if (sender == btnStat && currVeh != null)
            {
                // The options chosen in the dialog are kept as the next default.
                StatBlockParams parms = MySettings.DefStatblockParams ?? new StatBlockParams();
                using (frmStatBitmap frm = new frmStatBitmap())
                {
                    frm.DoStatblock(currVeh, parms, owner);
                }
                MySettings.DefStatblockParams = parms;
            }
            MyGlobals.Collect();
        }

        private void txtName_Leave(object sender, EventArgs e)
        {
            // Runs on focus loss; leaving the box without changing the text raises nothing.
            if (currVeh == null || currVeh.Name == txtName.Text)
                return;
            currVeh.Name = txtName.Text;
            VehicleChanged();
        }

        private void txtNotes_Leave(object sender, EventArgs e)
        {
            if (currVeh == null || currVeh.Notes == txtNotes.Text)
                return;
            currVeh.Notes = txtNotes.Text;
            VehicleChanged();
        }

        private void btnSelectPort_Click(object sender, EventArgs e)
        {
            if (currVeh == null)
                return;
            using (frmChoosePort frm = new frmChoosePort())
            {
                // A null result, such as from a cancelled dialog, leaves the portrait as it was.
                Bitmap img = frm.ChoosePortraitVehicle(FindForm(), currVeh.Portrait, myData);
                if (img != null)
                {
                    currVeh.Portrait = img;
                    VehicleChanged();
                }
            }
            MyGlobals.Collect();
        }

        private void porVeh_PortraitPasted(object sender, Image pastedImage)
        {
            if (currVeh == null)
                return;
            // The vehicle gets its own copy rather than the image object the portrait control
            // passed in.
            currVeh.Portrait = new Bitmap(pastedImage);
            VehicleChanged();
        }

        private void VehicleChanged()
        {
            // Held locally because SetVehicleGrid runs ShowVehicle, which reassigns currVeh; this
            // way the edited vehicle is the one reported. The rebuild also refreshes the grid's
            // name cell.
            CharVehicle cveh = currVeh;
            SetVehicleGrid(cveh.Key);
            if (VehiclesUpdated != null)
                VehiclesUpdated(this, cveh);
        }
    }
}
