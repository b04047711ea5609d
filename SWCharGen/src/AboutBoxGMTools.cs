/*
 * Fills the About dialog with the product name, the running assembly's version, the data folder
 * and a description, each text passed to tr with a key and a default wording; the OK button just
 * closes it.
 */
using System;
using System.Reflection;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// The GM tools' About box: program name, version and where its data is read from.
    /// </summary>
    public partial class AboutBoxGMTools : DpiForm
    {
        public AboutBoxGMTools()
        {
            InitializeComponent();
            Assembly asm = Assembly.GetExecutingAssembly();
            lblProduct.Text = tr("Product", "GM Tools");
            // Version.ToString gives all four parts, such as 1.2.0.0.
            lblVersion.Text = tr("Version", "Version {0}", asm.GetName().Version.ToString());
            lblData.Text = tr("DataFolder", "Data folder: {0}", MyGlobals.DataFolder(""));
            txtDescription.Text = tr("Description", "Adversaries, encounters, groups, vehicles, talent trees, reports and bases of operation for the game master.");
            btnOK.Click += btnOK_Click;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
