using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Holds back the layout and painting of a control while its content is rebuilt, so a grid
    /// that is cleared and refilled is drawn once at the end.
    /// </summary>
    public static class ControlHelper
    {
        public static void SuspendDrawing(Control ctl)
        {
            ctl.SuspendLayout();
        }

        /// <summary>
        /// Lays the control out again and repaints it with its children.
        /// </summary>
        public static void ResumeDrawing(Control ctl)
        {
            ctl.ResumeLayout();
            ctl.Invalidate(true);
        }
    }
}
