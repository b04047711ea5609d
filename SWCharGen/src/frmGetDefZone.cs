/*
 * Shows a modal prompt for one vehicle defense zone and returns it. GetDefenseZone enables the
 * side zones, checks the button for the current zone, shows the dialog, and reads the buttons back
 * only when btnOK_Click has set the shared OK flag. Cancel or closing the window leaves the
 * current zone unchanged.
 */
using System;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Asks for the vehicle defense zone an improvement strengthens.
    /// </summary>
    public partial class frmGetDefZone : DpiForm
    {
        /// <summary>
        /// Reset to false before each ShowDialog so an earlier OK cannot leak into a later call.
        /// </summary>
        private bool OK;

        public frmGetDefZone()
        {
            InitializeComponent();
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        /// <summary>
        /// Port and starboard are offered only for a vehicle above silhouette 4. Returns the chosen
        /// zone on OK, else current.
        /// </summary>
        public DefenseZones GetDefenseZone(ModdableItem item, DefenseZones current)
        {
            PrepareForm();
            Vehicle veh = item as Vehicle;
            // An item that is not a Vehicle never gets port or starboard.
            bool sides = veh != null && veh.Silhouette > 4;
            radPort.Enabled = sides;
            radStarboard.Enabled = sides;
            // A side zone that is not allowed, Fore, or any other value checks Fore; e.g. current
            // Port at silhouette 3 checks Fore.
            if (current == DefenseZones.Aft)
                radAft.Checked = true;
            else if (current == DefenseZones.Port && sides)
                radPort.Checked = true;
            else if (current == DefenseZones.Starboard && sides)
                radStarboard.Checked = true;
            else
                radFore.Checked = true;

            OK = false;
            ShowDialog();
            if (!OK)
                return current;

            if (radAft.Checked)
                return DefenseZones.Aft;
            if (radPort.Checked)
                return DefenseZones.Port;
            if (radStarboard.Checked)
                return DefenseZones.Starboard;
            return DefenseZones.Fore;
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
