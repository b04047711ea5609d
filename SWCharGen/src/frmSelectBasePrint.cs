using System;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Print options for one base of operations: its NPCs (with or without descriptions) and its
    /// equipment. The choices are kept in the settings for the next print.
    /// </summary>
    public partial class frmSelectBasePrint : DpiForm
    {
        private bool OK;

        public frmSelectBasePrint()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the options modally and, on Print, prints the base through frmPrintBase.
        /// </summary>
        public void SelectBaseOptionsAndPrint(CharBase cb, Group gr, CharData data, IWin32Window parent)
        {
            PrepareForm();
            SelectCharParams parms = MySettings.BasePrintOptions ?? new SelectCharParams();
            chkNPCs.Checked = parms.BaseIncludeNPCs;
            chkNPCDesc.Checked = parms.BaseIncludeNPCDesc;
            chkEquipment.Checked = parms.BaseIncludeEquipment;
            btnPrint.Click += btnPrint_Click;
            btnCancel.Click += btnCancel_Click;

            OK = false;
            ShowDialog(parent);
            if (!OK)
                return;

            parms.BaseIncludeNPCs = chkNPCs.Checked;
            parms.BaseIncludeNPCDesc = chkNPCDesc.Checked;
            parms.BaseIncludeEquipment = chkEquipment.Checked;
            MySettings.BasePrintOptions = parms;

            using (frmPrintBase frm = new frmPrintBase())
            {
                frm.PrintBase(cb, gr, parent, parms);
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
