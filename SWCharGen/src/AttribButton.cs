using System;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// What an attribute's plus or minus button of the adversary editor does: the button, the
    /// adversary's method that changes the attribute and the change to pass it.
    /// </summary>
    public class AttribButton
    {
        public AttribButton(Control button, Action<int> func, int modifier)
        {
            Button = button;
            Func = func;
            Modifier = modifier;
        }

        public Control Button { get; private set; }
        public Action<int> Func { get; private set; }
        public int Modifier { get; private set; }
    }
}
