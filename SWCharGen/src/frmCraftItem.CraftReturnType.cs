/*
 * Adds a nested enum of four values to the partial frmCraftItem form class.
 */
using System.Windows.Forms;
using SWCharGen.Properties;

namespace SWCharGen
{
    public partial class frmCraftItem : DpiForm
    {
        public enum CraftReturnTypeEnum { crteItems, crteDroids, crteFortifications, crteVehicles };
    }
}
