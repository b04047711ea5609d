/*
 * Shows two lists, obligations and duties, each in a grid with editors below for the selected
 * entry, plus check boxes for the lists' starting options. Initialize stores the catalog and both
 * lists, fills the combo boxes and check boxes, then builds both grids. Selecting a row copies
 * that entry into the editors. Editing, adding or removing raises an event for the host and then
 * redraws from the lists. The shared loading flag stops the control from reacting to values it
 * sets itself, and Initialize must run before any edit or option change takes effect.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Lists and edits a set of obligations and duties. The control does not change the lists
    /// itself: adding, removing and changing an entry are asked of the host through events, and
    /// the lists given to Initialize are shown again afterwards.
    /// </summary>
    public partial class EditObligationDuty : DpiUserControl
    {
        /// <summary>
        /// The handler is expected to set cob to the new entry, so the rebuilt grid can select it;
        /// if cob stays null, the previous selection is kept.
        /// </summary>
        public delegate void ObligationAddEventHandler(object sender, string obKey, string notes, int size, ref CharObligation cob);
        public delegate void ObligationRemoveEventHandler(object sender, CharObligation cob);
        /// <summary>
        /// The argument order differs from the add event: size comes before notes here.
        /// </summary>
        public delegate void ObligationUpdateEventHandler(object sender, CharObligation cob, string obKey, int size, string notes);
        public delegate void DutyAddEventHandler(object sender, string dutKey, string notes, int size, ref CharDuty cdut);
        public delegate void DutyRemoveEventHandler(object sender, CharDuty dut);
        public delegate void DutyUpdateEventHandler(object sender, CharDuty dut, string obKey, int size, string notes);

        public event ObligationAddEventHandler ObligationAdd;
        public event ObligationRemoveEventHandler ObligationRemove;
        public event ObligationUpdateEventHandler ObligationUpdated;
        public event DutyAddEventHandler DutyAdd;
        public event DutyRemoveEventHandler DutyRemove;
        public event DutyUpdateEventHandler DutyUpdated;

        /// <summary>
        /// The catalog whose Obligations and Duties fill the two combo boxes.
        /// </summary>
        private CharData myData;
        /// <summary>
        /// Read again after every event to rebuild rows and totals, so handlers should change this
        /// same instance.
        /// </summary>
        private CharObligations obligations;
        private CharDuties duties;
        /// <summary>
        /// Set while the edit fields are filled from the selection, so that filling them raises no
        /// update.
        /// </summary>
        private bool loading;

        public EditObligationDuty()
        {
            InitializeComponent();
            dvgOb.SelectionChanged += dvgOb_SelectionChanged;
            dvgDut.SelectionChanged += dvgDut_SelectionChanged;
            cmbOb.SelectedIndexChanged += ObEdit_Changed;
            nudOb.ValueChanged += ObEdit_Changed;
            // Notes are reported when the box loses focus rather than on each keystroke, so typing
            // a note raises one update.
            txtObNotes.Leave += ObEdit_Changed;
            cmbDut.SelectedIndexChanged += DutEdit_Changed;
            nudDut.ValueChanged += DutEdit_Changed;
            txtDutNotes.Leave += DutEdit_Changed;
            btnObAdd.Click += btnObAdd_Click;
            btnObRemove.Click += btnObRemove_Click;
            btnDutAdd.Click += btnDutAdd_Click;
            btnDutRemove.Click += btnDutRemove_Click;
            // All eight boxes share one handler, which copies every box at once.
            foreach (CheckBox chk in new CheckBox[] { chkOb5XP, chkOb10XP, chkOb1000Cr, chkOb2500Cr, chkDut5XP, chkDut10XP, chkDut1000Cr, chkDut2500Cr })
                chk.CheckedChanged += Option_CheckedChanged;
        }

        /// <summary>
        /// Shows the starting options (extra experience or credits) of both lists.
        /// </summary>
        [System.ComponentModel.DefaultValue(true)]
        public bool ShowOptions
        {
            get { return showOptions; }
            set { showOptions = value; panOptions.Visible = value; }
        }
        /// <summary>
        /// The initial value matches the DefaultValue attribute, so the designer does not serialize
        /// the default.
        /// </summary>
        private bool showOptions = true;

        public void Initialize(CharData data, CharObligations obligations, CharDuties duties)
        {
            myData = data;
            this.obligations = obligations;
            this.duties = duties;

            // Setting DataSource and Checked raises SelectedIndexChanged and CheckedChanged. The
            // flag keeps those from reporting updates or rewriting the options with half-set
            // values.
            loading = true;
            // Each catalog is shown sorted by name; the combo's value is the entry's Key, which
            // editors and events use.
            cmbOb.DataSource = myData.Obligations.OrderBy(oo => oo.Name).ToList();
            cmbOb.DisplayMember = "Name";
            cmbOb.ValueMember = "Key";
            cmbDut.DataSource = myData.Duties.OrderBy(dd => dd.Name).ToList();
            cmbDut.DisplayMember = "Name";
            cmbDut.ValueMember = "Key";

            chkOb5XP.Checked = obligations.Options.Plus5XP;
            chkOb10XP.Checked = obligations.Options.Plus10XP;
            chkOb1000Cr.Checked = obligations.Options.Plus1000Cr;
            chkOb2500Cr.Checked = obligations.Options.Plus2500Cr;
            chkDut5XP.Checked = duties.Options.Plus5XP;
            chkDut10XP.Checked = duties.Options.Plus10XP;
            chkDut1000Cr.Checked = duties.Options.Plus1000Cr;
            chkDut2500Cr.Checked = duties.Options.Plus2500Cr;
            loading = false;

            // Passing null keeps the currently selected entry if it is still in the list;
            // otherwise the first row is selected.
            FillObligations(null);
            FillDuties(null);
        }

        #region Obligations
        private void FillObligations(CharObligation select)
        {
            if (select == null && dvgOb.SelectedRows.Count > 0)
                select = dvgOb.SelectedRows[0].Tag as CharObligation;
            // Detached so that clearing and adding rows does not refresh the editors for each
            // intermediate selection. ShowObligation runs once at the end instead.
            dvgOb.SelectionChanged -= dvgOb_SelectionChanged;
            dvgOb.Rows.Clear();
            DataGridViewRow selRow = null;
            foreach (CharObligation cob in obligations)
            {
                DataGridViewRow row = dvgOb.Rows[dvgOb.Rows.Add()];
                // The name of the linked catalog entry wins; the entry's own Name is used only
                // when there is no link.
                row.Cells[0].Value = cob.refObl != null ? cob.refObl.Name : cob.Name;
                row.Cells[1].Value = cob.Size;
                row.Cells[2].Value = cob.Notes;
                row.Tag = cob;
                // Clears any selection the grid gives a new row, so only selRow ends up selected.
                row.Selected = false;
                if (cob == select)
                    selRow = row;
            }
            // When the wanted entry is gone, as after a removal, the first row is selected
            // instead; an empty list leaves nothing selected.
            if (selRow == null && dvgOb.Rows.Count > 0)
                selRow = dvgOb.Rows[0];
            if (selRow != null)
                selRow.Selected = true;
            dvgOb.SelectionChanged += dvgOb_SelectionChanged;
            lblObTotal.Text = tr("ObTotal", "Total: {0}", obligations.TotalSize);
            ShowObligation();
        }

        private CharObligation SelectedObligation
        {
            // Only the first selected row counts; with no selection the result is null.
            get { return dvgOb.SelectedRows.Count > 0 ? dvgOb.SelectedRows[0].Tag as CharObligation : null; }
        }

        private void ShowObligation()
        {
            CharObligation cob = SelectedObligation;
            loading = true;
            // The editors and Remove work only while a row is selected.
            cmbOb.Enabled = nudOb.Enabled = txtObNotes.Enabled = btnObRemove.Enabled = cob != null;
            if (cob != null)
            {
                cmbOb.SelectedValue = cob.ObKey;
                // Clamps the size into the spinner's range. With a Maximum of 20, a size of 25
                // shows as 20, and no update is raised because loading is set.
                nudOb.Value = Math.Max(nudOb.Minimum, Math.Min(nudOb.Maximum, cob.Size));
                txtObNotes.Text = cob.Notes;
            }
            else
            {
                // With no selection only the notes are cleared; the combo and spinner keep their
                // last values but are disabled.
                txtObNotes.Text = "";
            }
            // Add needs at least one catalog entry, because the click handler may fall back to
            // Items[0].
            btnObAdd.Enabled = cmbOb.Items.Count > 0;
            loading = false;
        }

        private void dvgOb_SelectionChanged(object sender, EventArgs e)
        {
            ShowObligation();
        }

        private void ObEdit_Changed(object sender, EventArgs e)
        {
            CharObligation cob = SelectedObligation;
            // Skips programmatic changes, changes with no selected row, and changes while the
            // combo has no value.
            if (loading || cob == null || cmbOb.SelectedValue == null)
                return;
            // The handler applies the change. The row is then redrawn from the entry itself, so
            // without a handler the row keeps its old values even though the editors show new
            // ones.
            if (ObligationUpdated != null)
                ObligationUpdated(this, cob, cmbOb.SelectedValue as string, Convert.ToInt32(nudOb.Value), txtObNotes.Text);
            // Safe because a non-null selected entry means a row is selected.
            DataGridViewRow row = dvgOb.SelectedRows[0];
            row.Cells[0].Value = cob.refObl != null ? cob.refObl.Name : cob.Name;
            row.Cells[1].Value = cob.Size;
            row.Cells[2].Value = cob.Notes;
            lblObTotal.Text = tr("ObTotal", "Total: {0}", obligations.TotalSize);
        }

        private void btnObAdd_Click(object sender, EventArgs e)
        {
            // Uses the combo's key, or the first catalog entry's key when the combo has no value.
            string obKey = (cmbOb.SelectedValue as string) ?? (cmbOb.Items[0] as Obligation).Key;
            CharObligation cob = null;
            if (ObligationAdd != null)
                ObligationAdd(this, obKey, "", 0, ref cob);
            FillObligations(cob);
        }

        private void btnObRemove_Click(object sender, EventArgs e)
        {
            CharObligation cob = SelectedObligation;
            if (cob == null)
                return;
            // The prompt names the entry as it is shown in the grid's first cell.
            if (MessageBox.Show(tr("RemOb", "Remove the obligation \"{0}\"?", dvgOb.SelectedRows[0].Cells[0].Value), tr("RemObTitle", "Remove Obligation"),
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            if (ObligationRemove != null)
                ObligationRemove(this, cob);
            // The removed entry is no longer in the list, so the rebuild selects the first row.
            FillObligations(null);
        }
        #endregion

        #region Duties
        /// <summary>
        /// Works like FillObligations, over the duties list and its grid.
        /// </summary>
        private void FillDuties(CharDuty select)
        {
            if (select == null && dvgDut.SelectedRows.Count > 0)
                select = dvgDut.SelectedRows[0].Tag as CharDuty;
            dvgDut.SelectionChanged -= dvgDut_SelectionChanged;
            dvgDut.Rows.Clear();
            DataGridViewRow selRow = null;
            foreach (CharDuty cdut in duties)
            {
                DataGridViewRow row = dvgDut.Rows[dvgDut.Rows.Add()];
                // The linked duty's name is preferred over the entry's own Name.
                row.Cells[0].Value = cdut.refDut != null ? cdut.refDut.Name : cdut.Name;
                row.Cells[1].Value = cdut.Size;
                row.Cells[2].Value = cdut.Notes;
                row.Tag = cdut;
                row.Selected = false;
                if (cdut == select)
                    selRow = row;
            }
            // Falls back to the first row when the wanted duty is gone; an empty list leaves
            // nothing selected.
            if (selRow == null && dvgDut.Rows.Count > 0)
                selRow = dvgDut.Rows[0];
            if (selRow != null)
                selRow.Selected = true;
            dvgDut.SelectionChanged += dvgDut_SelectionChanged;
            lblDutTotal.Text = tr("DutTotal", "Total: {0}", duties.TotalSize);
            ShowDuty();
        }

        private CharDuty SelectedDuty
        {
            get { return dvgDut.SelectedRows.Count > 0 ? dvgDut.SelectedRows[0].Tag as CharDuty : null; }
        }

        private void ShowDuty()
        {
            CharDuty cdut = SelectedDuty;
            loading = true;
            cmbDut.Enabled = nudDut.Enabled = txtDutNotes.Enabled = btnDutRemove.Enabled = cdut != null;
            if (cdut != null)
            {
                cmbDut.SelectedValue = cdut.DutKey;
                // Clamps the size into the spinner's range without raising an update, since
                // loading is set.
                nudDut.Value = Math.Max(nudDut.Minimum, Math.Min(nudDut.Maximum, cdut.Size));
                txtDutNotes.Text = cdut.Notes;
            }
            else
            {
                txtDutNotes.Text = "";
            }
            // Add needs a catalog entry, because btnDutAdd_Click may read Items[0].
            btnDutAdd.Enabled = cmbDut.Items.Count > 0;
            loading = false;
        }

        private void dvgDut_SelectionChanged(object sender, EventArgs e)
        {
            ShowDuty();
        }

        private void DutEdit_Changed(object sender, EventArgs e)
        {
            CharDuty cdut = SelectedDuty;
            // The same guards as ObEdit_Changed, for the duty editors.
            if (loading || cdut == null || cmbDut.SelectedValue == null)
                return;
            // The host applies the change; the row and total are then redrawn from the duty entry.
            if (DutyUpdated != null)
                DutyUpdated(this, cdut, cmbDut.SelectedValue as string, Convert.ToInt32(nudDut.Value), txtDutNotes.Text);
            DataGridViewRow row = dvgDut.SelectedRows[0];
            row.Cells[0].Value = cdut.refDut != null ? cdut.refDut.Name : cdut.Name;
            row.Cells[1].Value = cdut.Size;
            row.Cells[2].Value = cdut.Notes;
            lblDutTotal.Text = tr("DutTotal", "Total: {0}", duties.TotalSize);
        }

        private void btnDutAdd_Click(object sender, EventArgs e)
        {
            // Falls back to the first catalog duty when the combo has no value.
            string dutKey = (cmbDut.SelectedValue as string) ?? (cmbDut.Items[0] as Duty).Key;
            CharDuty cdut = null;
            if (DutyAdd != null)
                DutyAdd(this, dutKey, "", 0, ref cdut);
            // Selects the duty the handler returned, or keeps the current selection if it returned
            // none.
            FillDuties(cdut);
        }

        private void btnDutRemove_Click(object sender, EventArgs e)
        {
            CharDuty cdut = SelectedDuty;
            if (cdut == null)
                return;
            if (MessageBox.Show(tr("RemDut", "Remove the duty \"{0}\"?", dvgDut.SelectedRows[0].Cells[0].Value), tr("RemDutTitle", "Remove Duty"),
                                MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            if (DutyRemove != null)
                DutyRemove(this, cdut);
            // After removal the first remaining row is selected.
            FillDuties(null);
        }
        #endregion

        private void Option_CheckedChanged(object sender, EventArgs e)
        {
            // The handlers are attached in the constructor, so this can fire before Initialize;
            // the null check covers that case and the flag covers Initialize's own setting of the
            // boxes.
            if (loading || obligations == null)
                return;
            // Every box is copied, whichever one changed, so both option sets always match the
            // screen.
            obligations.Options.Plus5XP = chkOb5XP.Checked;
            obligations.Options.Plus10XP = chkOb10XP.Checked;
            obligations.Options.Plus1000Cr = chkOb1000Cr.Checked;
            obligations.Options.Plus2500Cr = chkOb2500Cr.Checked;
            duties.Options.Plus5XP = chkDut5XP.Checked;
            duties.Options.Plus10XP = chkDut10XP.Checked;
            duties.Options.Plus1000Cr = chkDut1000Cr.Checked;
            duties.Options.Plus2500Cr = chkDut2500Cr.Checked;
        }
    }
}
