using System;
using System.Windows.Forms;
using SWCharGen;

namespace SWCharGenLauncher
{
   static class Program
   {
      /// <summary>
      /// Opens the data location dialog, or with -portability the portability dialog, and saves
      /// the settings they change.
      /// </summary>
      [STAThread]
      static void Main( string[] args )
      {
         Application.EnableVisualStyles();
         Application.SetCompatibleTextRenderingDefault( false );
         if ( Array.IndexOf( args, "-portability" ) >= 0 )
         {
            using ( frmPortability frm = new frmPortability() )
               frm.SetPortability();
         }
         else
         {
            using ( frmDataLocation frm = new frmDataLocation() )
               frm.SetDataLocation( null );
         }
         MySettings.Save();
      }
   }
}
