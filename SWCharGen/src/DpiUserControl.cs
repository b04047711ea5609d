using System;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// The base of the suite's user controls: translation under the control's type name (the
    /// source TranslateClass gives a user control's children), the screen's DPI factor, and
    /// OnClosed when the DpiForm holding the control closes.
    /// </summary>
    public class DpiUserControl : UserControl
    {
        /// <summary>
        /// Called by the holding DpiForm when it has closed. The base passes it on to the
        /// DpiUserControls inside this one.
        /// </summary>
        public virtual void OnClosed()
        {
            NotifyClosed(this);
        }

        /// <summary>
        /// Calls OnClosed on each DpiUserControl within parent that no other DpiUserControl holds.
        /// </summary>
        internal static void NotifyClosed(Control parent)
        {
            foreach (Control ctl in parent.Controls)
            {
                DpiUserControl uc = ctl as DpiUserControl;
                if (uc != null)
                    uc.OnClosed();
                else
                    NotifyClosed(ctl);
            }
        }

        /// <summary>
        /// The phrase stored under this control's type name and the given key, else defaultText;
        /// args fill its {0}-style placeholders.
        /// </summary>
        protected string tr(string name, string defaultText = "", params object[] args)
        {
            return MySettings.CurrentTranslate.Translate(GetType().Name, name, defaultText, args);
        }

        /// <summary>
        /// A width in design (96 DPI) pixels, scaled to the screen.
        /// </summary>
        public int ScaleWidth(int width)
        {
            return (int)Math.Round(width * DpiForm.DpiFactor.Width);
        }

        /// <summary>
        /// A height in design (96 DPI) pixels, scaled to the screen.
        /// </summary>
        public int ScaleHeight(int height)
        {
            return (int)Math.Round(height * DpiForm.DpiFactor.Height);
        }
    }
}
