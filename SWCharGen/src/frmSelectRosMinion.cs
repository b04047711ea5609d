using System;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Picks the minion group that crews a roster's vehicle as a whole.
    /// </summary>
    public partial class frmSelectRosMinion : DpiForm
    {
        private bool OK;

        public frmSelectRosMinion()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Lists the encounter's minion groups, the one already crewing this roster selected.
        /// Returns the chosen group, or null on Cancel.
        /// </summary>
        public EncGroup GetMinionGroup(Encounter enc, EncRoster ros, IWin32Window parent)
        {
            PrepareForm();
            dvgGroups.Rows.Clear();
            foreach (EncGroup eg in enc.EncGroups)
            {
                if (eg.refAdv == null || eg.refAdv.Type != Adversary.AdversaryType.Minion)
                    continue;
                DataGridViewRow row = dvgGroups.Rows[dvgGroups.Rows.Add()];
                row.Cells[0].Value = eg.FullName;
                row.Cells[1].Value = eg.Count;
                row.Tag = eg;
                row.Selected = eg == ros.refMinEncGroup;
            }
            btnOK.Click += btnOK_Click;
            btnCancel.Click += btnCancel_Click;

            OK = false;
            ShowDialog(parent);
            if (OK && dvgGroups.SelectedRows.Count > 0)
                return dvgGroups.SelectedRows[0].Tag as EncGroup;
            return null;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            OK = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
