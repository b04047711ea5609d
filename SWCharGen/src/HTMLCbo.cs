/*
 * Declares two delegate types, one taking sender and PrintDocEventArgs, one taking an int, plus an
 * overflow-mode enum.
 */
using System.Windows.Forms;

namespace SWCharGen
    {
    public delegate void PrintDocEventHandler(object sender, PrintDocEventArgs e);

    internal delegate void ModifyAttrib(int x);
    
    public enum HTMLOverflow
        {
        NONE,
        ELIPSIS,
        RED_TRIANGLE
        }
    }
