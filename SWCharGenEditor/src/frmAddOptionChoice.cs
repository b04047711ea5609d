/*
 * Edits a named choice as an ordered list of options kept in a single-column grid, where each
 * row's Tag holds the Option object it shows. GetOptionChoice loads the name and rows from an
 * existing choice. The New, Modify and Remove handlers change only the rows, opening frmAddOption
 * for the option data. When Add passes its check, a new choice is built from the existing key and
 * description, the typed name and the options in row order. Otherwise null is returned and the
 * grid edits are dropped.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Adds or edits a choice (of a species or reward) and the options to choose from, each edited
    /// through frmAddOption.
    /// </summary>
    public partial class frmAddOptionChoice : EditorForm
    {
        public frmAddOptionChoice()
        {
            InitializeComponent();
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnOpNew.Click += new EventHandler(btnOpNew_Click);
            btnOpModify.Click += new EventHandler(btnOpModify_Click);
            btnOpRemove.Click += new EventHandler(btnOpRemove_Click);
            dvgOptions.CellDoubleClick += new DataGridViewCellEventHandler(dvgOptions_CellDoubleClick);
            dvgOptions.SelectionChanged += new EventHandler(dvgOptions_SelectionChanged);
        }

        /// <summary>
        /// Returns a new choice built from the form on Add, or null. The existing choice is only
        /// read; its key is kept.
        /// </summary>
        public OptionChoice GetOptionChoice(CharData myData, IWin32Window parent, OptionChoice existing = null)
        {
            PrepareForm();
            this.myData = myData;
            if (existing != null)
            {
                txtName.Text = existing.Name;
                foreach (Option op in existing.Options)
                    AddRow(op);
            }
            // Modify and Remove are enabled only while a row is selected. This call sets that
            // state for the loaded rows, and SelectionChanged keeps it current afterwards.
            CheckButtons();

            OK = false;
            ShowDialog(parent);
            if (!OK)
                return null;

            OptionChoice oc = new OptionChoice();
            if (existing != null)
            {
                oc.Key = existing.Key;
                oc.Description = existing.Description;
            }
            oc.Name = txtName.Text;
            // Options come from the row Tags in grid order. For example, removing the second of
            // three rows before Add gives a choice holding the first and third options.
            foreach (DataGridViewRow row in dvgOptions.Rows)
                oc.Options.Add((Option)row.Tag);
            return oc;
        }

        private void AddRow(Option op)
        {
            // Rows.Add returns the new row's index, which is used to fetch that row and attach the
            // option to it.
            DataGridViewRow row = dvgOptions.Rows[dvgOptions.Rows.Add(op.Name)];
            row.Tag = op;
        }

        private void CheckButtons()
        {
            btnOpModify.Enabled = dvgOptions.SelectedRows.Count > 0;
            btnOpRemove.Enabled = dvgOptions.SelectedRows.Count > 0;
        }

        private void dvgOptions_SelectionChanged(object sender, EventArgs e)
        {
            CheckButtons();
        }

        private void dvgOptions_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            // A double-click on the header gives a RowIndex of -1 and is ignored; a double-click
            // on a cell acts like Modify.
            if (e.RowIndex >= 0)
                btnOpModify_Click(btnOpModify, EventArgs.Empty);
        }

        private void btnOpNew_Click(object sender, EventArgs e)
        {
            using (frmAddOption frm = new frmAddOption())
            {
                Option op = frm.GetOption(myData, this, null);
                if (op != null)
                    AddRow(op);
            }
            CheckButtons();
            MyGlobals.Collect();
        }

        private void btnOpModify_Click(object sender, EventArgs e)
        {
            if (dvgOptions.SelectedRows.Count == 0)
                return;
            // The grid allows at most one selected row, so the first selected row is the one to
            // edit.
            DataGridViewRow row = dvgOptions.SelectedRows[0];
            using (frmAddOption frm = new frmAddOption())
            {
                Option op = frm.GetOption(myData, this, (Option)row.Tag);
                if (op != null)
                {
                    // The option keeps its key, which species and rewards refer to.
                    op.Key = ((Option)row.Tag).Key;
                    // The Tag is replaced rather than edited, so this form writes only to the row
                    // and never to the existing choice.
                    row.Tag = op;
                    row.Cells[0].Value = op.Name;
                }
            }
            MyGlobals.Collect();
        }

        private void btnOpRemove_Click(object sender, EventArgs e)
        {
            if (dvgOptions.SelectedRows.Count == 0)
                return;
            // Only the row is dropped; because the choice is rebuilt from the rows on Add, the
            // removal reaches the result only if Add follows.
            dvgOptions.Rows.Remove(dvgOptions.SelectedRows[0]);
            CheckButtons();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!CheckNameKey())
                return;
            OK = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
