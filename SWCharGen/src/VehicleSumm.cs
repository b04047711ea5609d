using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// The vehicle summary of the vehicle dialogs: the vehicle's stat block and, with details, its
    /// type, capacities, cost, features, weapons and attachments.
    /// </summary>
    public class VehicleSumm : DpiUserControl
    {
        private readonly SWCharGenWebBrowser webSumm = new SWCharGenWebBrowser();

        public VehicleSumm()
        {
            webSumm.Dock = DockStyle.Fill;
            webSumm.HTMLAutoScroll = true;
            Controls.Add(webSumm);
        }

        /// <summary>
        /// Shows the vehicle (nothing for null); showDetails adds the details below the figures.
        /// </summary>
        public void UpdateVehSummPanel(CharVehicle cveh, bool showDetails)
        {
            webSumm.DisplayText = cveh == null || cveh.refVehicle == null ? "" : DescriptionProcessing.GetVehicleStatBlock(cveh, showDetails);
        }
    }
}
