using System;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Asks whether enhanced deflectors spread over all defense zones or strengthen one zone.
    /// </summary>
    public partial class frmEnhanceDeflector : DpiForm
    {
        /// <summary>
        /// Set only by the OK button. Cancel or closing the window leaves it false.
        /// </summary>
        private bool OK;

        public frmEnhanceDeflector()
        {
            InitializeComponent();
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        /// <summary>
        /// Port and starboard are offered only above silhouette 4, where a craft has those zones.
        /// On OK, all and zone receive the choice (zone None when all zones are chosen) and true is
        /// returned; otherwise both are left as they were and false is returned.
        /// </summary>
        public bool GetDefZones(int silhouette, ref bool all, ref DefenseZones zone, IWin32Window parent)
        {
            PrepareForm();
            radPort.Enabled = silhouette > 4;
            radStarboard.Enabled = silhouette > 4;
            if (all)
                radAll.Checked = true;
            else if (zone == DefenseZones.Aft)
                radAft.Checked = true;
            else if (zone == DefenseZones.Port && radPort.Enabled)
                radPort.Checked = true;
            else if (zone == DefenseZones.Starboard && radStarboard.Enabled)
                radStarboard.Checked = true;
            else if (zone == DefenseZones.Fore)
                radFore.Checked = true;
            else
                radAll.Checked = true;

            OK = false;
            ShowDialog(parent);
            if (!OK)
                return false;

            all = radAll.Checked;
            if (radFore.Checked)
                zone = DefenseZones.Fore;
            else if (radAft.Checked)
                zone = DefenseZones.Aft;
            else if (radPort.Checked)
                zone = DefenseZones.Port;
            else if (radStarboard.Checked)
                zone = DefenseZones.Starboard;
            else
                zone = DefenseZones.None;
            return true;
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
