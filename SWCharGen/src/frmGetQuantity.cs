/*
 * Shows a modal quantity prompt. GetQuantity clamps the range and starting value, shows the
 * dialog, and returns the value only when btnOK_Click has set the shared OK flag.
 */
using System;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Asks for a quantity between 1 and a maximum.
    /// </summary>
    public partial class frmGetQuantity : DpiForm
    {
        private bool OK;

        public frmGetQuantity()
        {
            InitializeComponent();
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        /// <summary>
        /// Returns the chosen quantity, or 0 when the dialog is cancelled or closed.
        /// </summary>
        public int GetQuantity(string title, int maxQuantity, IWin32Window parent, int defaultQuantity = 1, bool canCancel = false)
        {
            PrepareForm();

            lblTitle.Text = title;
            nudQuantity.Minimum = 1;
            // The maximum is never below 1, so a maxQuantity of 0 or less gives the range 1 to 1.
            nudQuantity.Maximum = Math.Max(1, maxQuantity);
            // The start value is clamped into range: default 5 with maximum 3 gives 3, and maximum
            // 0 gives 1.
            nudQuantity.Value = Math.Max(1, Math.Min(defaultQuantity, maxQuantity));
            btnCancel.Visible = canCancel;

            OK = false;
            ShowDialog(parent);

            if (OK)
                return Convert.ToInt32(nudQuantity.Value);
            // 0 cannot be a chosen value, since the minimum is 1.
            return 0;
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
