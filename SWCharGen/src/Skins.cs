using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Colours forms and controls for the skin chosen in the settings (MySettings.Skin). The suite's
    /// files define one skin only, the designed look, under which every control keeps the colours
    /// its designer gave it; so applying it changes nothing.
    /// </summary>
    public static class Skins
    {
        /// <summary>
        /// Applies the current skin to ctl and its children (parent: the control whose colours ctl
        /// follows, if any).
        /// </summary>
        public static void SetControlColor(Control ctl, Control parent = null)
        {
        }
    }
}
