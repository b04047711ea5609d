using System;
using System.Windows.Forms;
using System.IO;
using SWCharGen;

namespace SWCharGenLauncher
{
    /// <summary>
    /// A form for editing portability settings
    /// </summary>
   public partial class frmPortability : SWCharGen.DpiForm
   {
      /// <summary>
      /// Set to true only by btnOK_Click. Any other way of closing leaves it false, so no change is
      /// applied.
      /// </summary>
      private bool OK;

      /// <summary>
      /// Constructor
      /// </summary>
      public frmPortability()
      {
         InitializeComponent();
      }

      /// <summary>
      /// Setup our events when we load the form
      /// </summary>
      /// <param name="e">EventArgs</param>
      protected override void OnLoad( EventArgs e )
      {
         base.OnLoad( e );
         btnCancel.Click += new EventHandler( btnCancel_Click );
         btnOK.Click += new EventHandler( btnOK_Click );
         chkPort.CheckedChanged += new EventHandler( chkPort_CheckedChanged );
      }

      /// <summary>
      /// Callback when we check the portability mode checkbox -- set the default state of the keep settings checkbox
      /// </summary>
      /// <param name="sender">sender</param>
      /// <param name="e">EventArgs</param>
      void chkPort_CheckedChanged( object sender, EventArgs e )
      {
         // Keeping the old settings matters only when portability is being turned on.
         chkKeepSettings.Enabled = chkPort.Checked;
      }

      /// <summary>
      /// When we click okay, close the form
      /// </summary>
      /// <param name="sender">sender</param>
      /// <param name="e">EventArgs</param>
      void btnOK_Click( object sender, EventArgs e )
      {
         OK = true;
         Close();
      }

      /// <summary>
      /// When we cancel, close the form
      /// </summary>
      /// <param name="sender">sender</param>
      /// <param name="e">EventArgs</param>
      void btnCancel_Click( object sender, EventArgs e )
      {
         Close();
      }

      /// <summary>
      /// Change the portabilitiy setting
      /// </summary>
      public void SetPortability()
      {
         chkPort.Checked = SWCharGen.SWSettings.PortabilityMode;
         // The CheckedChanged handler is attached in OnLoad, which runs inside ShowDialog. Setting
         // Checked above does not reach it, so the enabled state is set here.
         chkKeepSettings.Enabled = chkPort.Checked;
         // Reset so that an earlier OK on this instance is not taken as a new one.
         OK = false;
         ShowDialog();
         if ( OK )
         {
            MySettings.ChangeDefaultLocation( chkPort.Checked, chkKeepSettings.Checked );
            // Portability mode expects a relative data path, so a rooted one prompts an edit.
            if ( chkPort.Checked && Path.IsPathRooted( MySettings.DataFolderPath ) )
            {
               string msg = tr("ChangeDataPath", "When in Portability mode, you should specify a data path relative to the install drive.  Would you like to edit the data path now?");
               string title = tr("ChangeDataPathTitle", "Edit Data Path");
               if ( MessageBox.Show( msg, title, MessageBoxButtons.YesNo, MessageBoxIcon.Question ) == DialogResult.Yes )
               {
                  using ( frmDataLocation frm = new frmDataLocation())
                  {
                     // With no owner window, the data location dialog is shown without a parent.
                     frm.SetDataLocation(null);
                  }
               }
            }
         }
      }
   }
}
