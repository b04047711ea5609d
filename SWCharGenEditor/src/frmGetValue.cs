using System;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Asks for a single line of text, such as the name of a new data set.
    /// </summary>
    public partial class frmGetValue : DpiForm
    {
        private bool OK;

        public frmGetValue()
        {
            InitializeComponent();
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        /// <summary>
        /// Asks for the name of a new data set, starting from value. Returns the trimmed name, or
        /// "" when cancelled.
        /// </summary>
        public string GetNewDataSet(IWin32Window parent, string value)
        {
            PrepareForm();
            Text = tr("NewDataSetTitle", "New Data Set");
            lblValue.Text = tr("NewDataSet", "DATA SET NAME:");
            txtValue.Text = value;
            OK = false;
            ShowDialog(parent);
            return OK ? txtValue.Text.Trim() : "";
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
