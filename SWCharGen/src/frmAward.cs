using System;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Asks for the experience and credits the GM awards to the checked group members.
    /// </summary>
    public partial class frmAward : DpiForm
    {
        private bool OK;

        public frmAward()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the dialog modally. On Award the two amounts are written back; on Cancel both are
        /// left as the caller passed them.
        /// </summary>
        public void AwardXPCredits(ref int XP, ref int Credits, IWin32Window parent)
        {
            PrepareForm();
            nudXP.Value = XP;
            nudCredits.Value = Credits;
            btnAward.Click += btnAward_Click;
            btnCancel.Click += btnCancel_Click;

            OK = false;
            ShowDialog(parent);

            if (OK)
            {
                XP = Convert.ToInt32(nudXP.Value);
                Credits = Convert.ToInt32(nudCredits.Value);
            }
        }

        private void btnAward_Click(object sender, EventArgs e)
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
