using System;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Group print: picks the members to print and the parts of the group sheet, then prints the
    /// group through frmPrintGroup. The options are kept in the settings for the next print.
    /// </summary>
    public partial class frmSelectChars : DpiForm
    {
        private bool OK;

        public frmSelectChars()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the members (all selected to start with) and the options modally. On Print the
        /// unticked members are unselected in the group before it is printed.
        /// </summary>
        public void SelectMembersAndPrint(Group gr, GroupListLoader grLoad, CharData data, IWin32Window parent)
        {
            PrepareForm();
            gr.SelectAll();
            dvgMembers.Rows.Clear();
            foreach (CharacterDisplay cd in gr.Chars)
            {
                DataGridViewRow row = dvgMembers.Rows[dvgMembers.Rows.Add()];
                row.Cells[0].Value = true;
                row.Cells[1].Value = string.IsNullOrEmpty(cd.Name) ? tr("NoName", "<No Name>") : cd.Name;
                row.Tag = cd.Key;
            }

            SelectCharParams parms = MySettings.GroupPrintOptions ?? new SelectCharParams();
            chkDetails.Checked = parms.ShowMemberDetails;
            chkDestiny.Checked = parms.IncludeDestiny;
            chkObligation.Checked = parms.IncludeObligation;
            chkDuty.Checked = parms.IncludeDuty;
            chkZeroDuty.Checked = parms.IncludeZeroDuty;
            chkMorality.Checked = parms.IncludeMorality;
            chkEquipment.Checked = parms.IncludeEquipment;
            chkVehicles.Checked = parms.IncludeVehicles;
            chkBases.Checked = parms.IncludeBases;

            dvgMembers.CellClick += dvgMembers_CellClick;
            btnPrint.Click += btnPrint_Click;
            btnCancel.Click += btnCancel_Click;

            OK = false;
            ShowDialog(parent);
            if (!OK)
                return;

            foreach (DataGridViewRow row in dvgMembers.Rows)
            {
                gr.SelectChar(row.Tag as string, (bool)row.Cells[0].Value);
            }
            parms.ShowMemberDetails = chkDetails.Checked;
            parms.IncludeDestiny = chkDestiny.Checked;
            parms.IncludeObligation = chkObligation.Checked;
            parms.IncludeDuty = chkDuty.Checked;
            parms.IncludeZeroDuty = chkZeroDuty.Checked;
            parms.IncludeMorality = chkMorality.Checked;
            parms.IncludeEquipment = chkEquipment.Checked;
            parms.IncludeVehicles = chkVehicles.Checked;
            parms.IncludeBases = chkBases.Checked;
            MySettings.GroupPrintOptions = parms;

            using (frmPrintGroup frm = new frmPrintGroup())
            {
                frm.PrintGroup(gr, grLoad, parent, parms);
            }
        }

        private void dvgMembers_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            // The grid is read-only, so a click on the tick column toggles it here.
            if (e.ColumnIndex == 0 && e.RowIndex >= 0)
            {
                DataGridViewRow row = dvgMembers.Rows[e.RowIndex];
                row.Cells[0].Value = !(bool)row.Cells[0].Value;
            }
        }

        private void btnPrint_Click(object sender, EventArgs e)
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
