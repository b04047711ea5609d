using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;
using System.IO;
using SWCharGen;

namespace SWCharGenLauncher
{
    /// <summary>
    /// A dialog for eidting the location of the data folder
    /// </summary>
   public partial class frmDataLocation : DpiForm
   {
      /// <summary>
      /// Set to true only by btnOK_Click. Closing by Cancel, Escape or the title bar leaves it
      /// false, so SetDataLocation then saves nothing.
      /// </summary>
      private bool OK;

      /// <summary>
      /// Constructor
      /// </summary>
      public frmDataLocation()
      {
         InitializeComponent();

      }

      /// <summary>
      /// Perform the appropriate event hookup on load
      /// </summary>
      /// <param name="e">EventArgs</param>
      protected override void OnLoad( EventArgs e )
      {
         //Alow base to do its stuff
         base.OnLoad( e );

         //Make sure we catch the events we care about for buttons/group selections
         radDefault.CheckedChanged += radDefault_CheckedChanged;
         // Both radio buttons share one handler. A switch raises CheckedChanged on the button
         // being unchecked and on the one being checked, so CheckControls runs twice per switch.
         radChoose.CheckedChanged += radDefault_CheckedChanged;
         btnChoose.Click += new EventHandler( btnChoose_Click );
         btnCancel.Click += new EventHandler( btnCancel_Click );
         btnOK.Click += new EventHandler( btnOK_Click );
         // A disabled button receives no clicks; the click reaches the form instead. That is why
         // the form hit-tests for btnOK here.
         MouseClick += new MouseEventHandler( frmDataLocation_MouseClick );
         txtPath.TextChanged += new EventHandler( txtPath_TextChanged );
         chkRelative.CheckedChanged += new EventHandler( chkRelative_CheckedChanged );
      }

      /// <summary>
      /// When we enable relative data paths
      /// </summary>
      /// <param name="sender">sender</param>
      /// <param name="e">EventArgs</param>
      void chkRelative_CheckedChanged( object sender, EventArgs e )
      {
         CheckControls();
      }

      /// <summary>
      /// A callback to select data location settings
      /// </summary>
      /// <param name="e">EventArgs</param>
      protected override void OnShown( EventArgs e )
      {
         base.OnShown( e );

         //Get the currently recognized path
         string currPath = MySettings.DataFolderPath;
         string defaultPath = MyGlobals.DataFolderDefault;
         // This is a plain string comparison. A different spelling of the default folder counts as
         // a custom path.
         if ( currPath == defaultPath )
         {
            //If it's the same as the default, check the default radio button
            radDefault.Checked = true;
         }
         else
         {
            //Otherwise, set the txtPathand check the "choose" radio button
            txtPath.Text = currPath;
            radChoose.Checked = true;
            // A saved path that is not rooted was stored relative to the install folder, so the
            // checkbox is restored to match.
            chkRelative.Checked = !Path.IsPathRooted(currPath);
         }
         // Called explicitly because setting a radio button that is already checked raises no
         // CheckedChanged.
         CheckControls();
      }

      /// <summary>
      /// To check if the disabled OK button is clicked
      /// </summary>
      /// <param name="sender">sender</param>
      /// <param name="e">EventArgs</param>
      void frmDataLocation_MouseClick( object sender, MouseEventArgs e )
      {
         Control ctl = GetChildAtPoint( new Point( e.X, e.Y ) );
         if ( ctl == btnOK && !btnOK.Enabled ) //Clicking OK if the OK button is disabled
         {
            string msg = tr("OKDisabled", "The OK button is disabled because you haven't selected a valid path.  Either choose to use the default path, use the \"Choose\" button and/or the text box to enter a valid path, or cancel out of this window");
            string title = tr("OKDisabledTitle", "OK Is Disabled");
            MessageBox.Show( msg, title, MessageBoxButtons.OK, MessageBoxIcon.Asterisk );
         }
      }

      /// <summary>
      /// When we've edited the text in the text bos
      /// </summary>
      /// <param name="sender">sender</param>
      /// <param name="e">EventArgs</param>
      void txtPath_TextChanged( object sender, EventArgs e )
      {
         CheckControls();
      }

      /// <summary>
      /// When we click OK, close the dialog
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      void btnOK_Click( object sender, EventArgs e )
      {
         // A true result means the user chose to keep editing, so the dialog stays open.
         if ( CheckForPortability() ) //If we are in portability mode, and the path is wrong, we will ask again
            return;

         OK = true;
         Close();
      }

      /// <summary>
      /// When we click Cancel, close the dialog
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      void btnCancel_Click( object sender, EventArgs e )
      {
         if ( CheckForPortability() ) //If we are in portability mode, and the path is wrong, we will ask again
            return;

         Close();
      }

      /// <summary>
      /// Button clicked to choose new path
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      void btnChoose_Click( object sender, EventArgs e )
      {
         FolderBrowserDialog fb = new FolderBrowserDialog();
         fb.ShowNewFolderButton = true;
         //Make sure the folder is valid
         string selectedPath = txtPath.Text;
         if ( chkRelative.Checked )
         {
            // Resolves relative text against the install folder, e.g. "C:\App\" + "Data" gives
            // "C:\App\Data".
            try
            {
               selectedPath = Path.GetFullPath( Path.Combine( AppDomain.CurrentDomain.BaseDirectory, txtPath.Text ) );
            }
            catch ( Exception ) //Malformed text is an invalid path, so fall back to the install folder
            {
               selectedPath = AppDomain.CurrentDomain.BaseDirectory;
            }
         }
         // Tests the raw text, so an existing rooted path is offered as typed.
         if ( Directory.Exists( txtPath.Text ) )
         {
            fb.SelectedPath = txtPath.Text;
         }
         else
         {
            if ( chkRelative.Checked )
            {
               if ( !Directory.Exists( selectedPath ) )
               {
                  // A relative path that does not resolve falls back to the install folder.
                  selectedPath = AppDomain.CurrentDomain.BaseDirectory;
               }
            }
            else if ( !Directory.Exists( selectedPath ) )
            {
               // An absolute path that does not exist falls back to the standard data folder.
               selectedPath = MyGlobals.DataFolderDefault;
            }
            fb.SelectedPath = selectedPath;
         }
         fb.Description = tr("ChoosePath", "Please select the folder where you want your data stored:");
         // The keystrokes are queued now and consumed once the folder browser takes focus, so this
         // must come before ShowDialog.
         SendKeys.Send( "{TAB}{TAB}{DOWN}{DOWN}{UP}{UP}" );
         if ( fb.ShowDialog( parent ) == DialogResult.OK )
         {
            txtPath.Text = fb.SelectedPath;
            CheckControls();
         }
      }

      /// <summary>
      /// Check the disabled states
      /// </summary>
      /// <param name="sender"></param>
      /// <param name="e"></param>
      void radDefault_CheckedChanged( object sender, EventArgs e )
      {
         // Switching to a custom location with no valid path opens the folder browser at once.
         if ( sender == radChoose && radChoose.Checked && !ValidPath( txtPath.Text ) )
         {
            btnChoose_Click( btnChoose, new EventArgs() );
         }

         CheckControls();
      }

      IWin32Window parent;

      /// <summary>
      /// Set the data location
      /// </summary>
      /// <param name="parent">Parent window</param>
      public void SetDataLocation(IWin32Window parent)
      {
         this.parent = parent;
         PrepareForm();
         ShowDialog(parent);
         if (OK)
         {
            if (radDefault.Checked)
            {
               // Null stands for the standard data location.
               MySettings.DataFolderPath = null;
            }
            else
            {
               MySettings.DataFolderPath = txtPath.Text;
            }
         }
      }

      /// <summary>
      /// Check if we are in portability mode, and catch the case of someone using a wrong folder
      /// </summary>
      /// <returns>true if we should reopen the dialog, false if we are done, or everything is okay</returns>
      private bool CheckForPortability()
      {
         if ( SWSettings.PortabilityMode ) //If we are in portability mode
         {
            // The prompt appears for the default location or a rooted path. Answering No accepts
            // the choice anyway.
            if ( radDefault.Checked || Path.IsPathRooted( txtPath.Text ) ) //And we are using the default or a path that is not relative
            {
               string msg = tr("PortPrompt", "When using portability mode, your data path should be set to a folder on your install drive and be made relative.  Would you like to continue editing your data path?");
               string title = tr("PortPromptTitle", "Portability Changes");
               if ( MessageBox.Show( msg, title, MessageBoxButtons.YesNo, MessageBoxIcon.Exclamation ) == DialogResult.Yes )
                  return true;
            }
         }
         return false;
      }

      /// <summary>
      /// Set the controls to the correct enabled state
      /// </summary>
      private void CheckControls()
      {
         if ( radDefault.Checked ) //If we use the default
         {
            txtPath.Enabled = false;
            btnChoose.Enabled = false;
            // The relative option applies only to a custom path, so it is cleared and locked here.
            chkRelative.Checked = false;
            chkRelative.Enabled = false;
            lblCurrPath.Visible = false;
            btnOK.Enabled = true;
            lblInvalid.Visible = false;
         }
         else //Otherwise
         {
            txtPath.Enabled = true;
            btnChoose.Enabled = true;
            chkRelative.Enabled = true;
            if ( ValidPath( txtPath.Text ) ) //If we are valid
            {
               btnOK.Enabled = true;
               lblInvalid.Visible = false;
            }
            else //Otherwise
            {
               btnOK.Enabled = false;
               lblInvalid.Visible = true;
            }
         }
      }

      /// <summary>
      /// Verify the given text is a valid path
      /// </summary>
      /// <param name="path">The path we are testing</param>
      /// <returns>true if valid, false otherwise</returns>
      private bool ValidPath( string path )
      {
         try
         {
            string localDir = AppDomain.CurrentDomain.BaseDirectory;
            bool retVal = false;
            if ( chkRelative.Checked )
            {
               if ( Path.IsPathRooted( path ) )
               {
                  // The comparison ignores case. A rooted path inside the install folder keeps
                  // only the remainder, e.g. "C:\App\Data" with install folder "C:\App\" becomes
                  // "Data". Any other rooted path loses its root, e.g. "D:\Games\Data" becomes
                  // "Games\Data" under the install folder.
                  if ( path.ToLower().StartsWith( localDir.ToLower() ) )
                     path = path.Substring( localDir.Length );
                  else
                     path = path.Substring( Path.GetPathRoot( path ).Length );
               }
               // The existence check uses the resolved full path. lblCurrPath then shows that same
               // full path to the user.
               retVal = Directory.Exists( Path.GetFullPath( Path.Combine( localDir, path ) ) );
               lblCurrPath.Font = EmbeddedFonts.ElektraTextFont( 9f, false, true );
               lblCurrPath.Text = Path.GetFullPath( Path.Combine( localDir, path ) );
               MyGlobals.EnsureLabelSize( lblCurrPath , -1, 12, false );
               lblCurrPath.Visible = true;
            }
            else
            {
               if ( !Path.IsPathRooted( path ) )
               {
                  // Unchecked relative text is still resolved against the install folder for the
                  // check.
                  retVal = Directory.Exists( Path.GetFullPath( Path.Combine( localDir, path ) ) );
               }
               else
               {
                  retVal = Directory.Exists( path );
               }
               lblCurrPath.Visible = false;
            }
            // The text box is rewritten with the stripped form, so the saved value matches what
            // was validated.
            txtPath.Text = path;
            return retVal;
         }
         catch ( Exception ) //If there is any exception, we know it is an invalid path because getting full path will throw
         {
            // GetFullPath and the other path calls throw on malformed text; any exception counts
            // as an invalid path.
            return false;
         }
      }

   }
}
