/*
 * Shows a modal choice among four crew and passenger changes and returns the one picked.
 * GetIntegratedImprovement checks the button for the current value, clears the OK flag and blocks
 * in ShowDialog. Only the OK button's handler sets the flag before closing, so Cancel or any other
 * way of closing returns current unchanged.
 */
using System;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Asks which crew or passenger change an integrated improvement makes.
    /// </summary>
    public partial class frmIntegratedImp : DpiForm
    {
        /// <summary>
        /// Set only by the OK handler and read after ShowDialog returns, to tell a confirmed choice
        /// from any other close.
        /// </summary>
        private bool OK;

        public frmIntegratedImp()
        {
            InitializeComponent();
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        /// <summary>
        /// Returns the chosen change on OK, else current.
        /// </summary>
        public IntImprEnum GetIntegratedImprovement(IntImprEnum current, IWin32Window parent)
        {
            PrepareForm();
            switch (current)
            {
                case IntImprEnum.iieDecreasePassenger:
                    radDecreasePass.Checked = true;
                    break;
                case IntImprEnum.iieIncreaseCrew:
                    radIncreaseCrew.Checked = true;
                    break;
                case IntImprEnum.iieDecreaseCrew:
                    radDecreaseCrew.Checked = true;
                    break;
                // Any value not matched above, iieIncreasePassenger included, selects the
                // increase-passenger button.
                default:
                    radIncreasePass.Checked = true;
                    break;
            }

            // Cleared before every showing, so a true left by an earlier OK cannot turn a later
            // cancel into a confirmed choice.
            OK = false;
            ShowDialog(parent);
            if (!OK)
                return current;

            if (radDecreasePass.Checked)
                return IntImprEnum.iieDecreasePassenger;
            if (radIncreaseCrew.Checked)
                return IntImprEnum.iieIncreaseCrew;
            if (radDecreaseCrew.Checked)
                return IntImprEnum.iieDecreaseCrew;
            // Reached when none of the other three buttons is checked.
            return IntImprEnum.iieIncreasePassenger;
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
