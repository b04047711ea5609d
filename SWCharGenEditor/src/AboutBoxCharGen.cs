/*
 * Fills the About box when it is built: product name, the running assembly's version, the data
 * folder and a description, each set through tr; OK closes the box.
 */
using System;
using System.Reflection;

namespace SWCharGen
{
    /// <summary>
    /// The data editor's About box: program name, version and where its data is read from.
    /// </summary>
    public partial class AboutBoxCharGen : DpiForm
    {
        public AboutBoxCharGen()
        {
            // Must run first, since it creates the labels and button set below.
            InitializeComponent();
            Assembly asm = Assembly.GetExecutingAssembly();
            lblProduct.Text = tr("Product", "Data Editor");
            // The version is read from the executing assembly, so it is the editor's own.
            lblVersion.Text = tr("Version", "Version {0}", asm.GetName().Version.ToString());
            lblData.Text = tr("DataFolder", "Data folder: {0}", MyGlobals.DataFolder(""));
            txtDescription.Text = tr("Description", "Adds and changes the game data: species, careers, specializations, talents, skills, Force powers, items, vehicles, motivations, moralities, rewards, bases, and the data sets and translations that hold them.");
            btnOK.Click += btnOK_Click;
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
