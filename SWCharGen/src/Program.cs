using System;
using System.Windows.Forms;

namespace SWCharGen
{
    static class Program
    {
        /// <summary>
        /// Starts the GM tools on their main window.
        /// </summary>
        [STAThread]
        static void Main()
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            Application.Run(new frmSWGMToolMain());
        }
    }
}
