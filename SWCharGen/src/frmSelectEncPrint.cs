using System;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Print options for one encounter: which parts to print and how many extra initiative
    /// slots. The choices are kept in the settings for the next print.
    /// </summary>
    public partial class frmSelectEncPrint : DpiForm
    {
        private bool OK;

        public frmSelectEncPrint()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the options modally and, on Print, prints the encounter through frmPrintEnc.
        /// </summary>
        public void SelectOptionsAndPrint(Encounter enc, CharData data, IWin32Window parent)
        {
            PrepareForm();
            SelectCharParams parms = MySettings.EncPrintOptions ?? new SelectCharParams();
            chkGroups.Checked = parms.IncludeEncGroups;
            chkAdvDesc.Checked = parms.IncludeAdvDesc;
            chkInit.Checked = parms.IncludeInit;
            nudInitExtra.Value = Math.Max(nudInitExtra.Minimum, Math.Min(nudInitExtra.Maximum, parms.InitExtra));
            chkRosters.Checked = parms.IncludeRosters;
            chkVehicles.Checked = parms.IncludeVehicles;
            btnPrint.Click += btnPrint_Click;
            btnCancel.Click += btnCancel_Click;

            OK = false;
            ShowDialog(parent);
            if (!OK)
                return;

            parms.IncludeEncGroups = chkGroups.Checked;
            parms.IncludeAdvDesc = chkAdvDesc.Checked;
            parms.IncludeInit = chkInit.Checked;
            parms.InitExtra = Convert.ToInt32(nudInitExtra.Value);
            parms.IncludeRosters = chkRosters.Checked;
            parms.IncludeVehicles = chkVehicles.Checked;
            MySettings.EncPrintOptions = parms;

            using (frmPrintEnc frm = new frmPrintEnc())
            {
                frm.PrintEnc(enc, parent, parms);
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
