/*
 * Shows the saved characters in a modal list and returns the full Character for the one chosen.
 * ChooseCharacter keeps one CharListLoader alive across the dialog, because the loader both
 * supplies the display list and loads the chosen character by key after the dialog closes. The
 * button handlers only set OK and close the form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Picks one of the saved characters.
    /// </summary>
    public partial class frmChooseChar : DpiForm
    {
        private bool OK;

        public frmChooseChar()
        {
            InitializeComponent();
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            lstChars.DoubleClick += new EventHandler(btnOK_Click);
        }

        /// <summary>
        /// Lists the saved characters by name, with the one whose key is currKey selected, under
        /// the prompt msg. Returns the chosen character, loaded in full, or null on cancel.
        /// </summary>
        public Character ChooseCharacter(CharData myData, IWin32Window parent, string currKey, string msg)
        {
            PrepareForm();
            if (!string.IsNullOrEmpty(msg))
                lblTitle.Text = msg;

            CharListLoader charLoad = new CharListLoader(myData);
            try
            {
                charLoad.Reload();
                List<CharacterDisplay> chars = charLoad.DisplayList.OrderBy(cd => cd.Name).ToList();
                lstChars.DisplayMember = "Name";
                lstChars.DataSource = chars;
                // Find returns null when no key matches, which leaves nothing selected, so the
                // next step falls back to the first name.
                lstChars.SelectedItem = chars.Find(cd => cd.Key == currKey);
                if (lstChars.SelectedIndex < 0 && chars.Count > 0)
                    lstChars.SelectedIndex = 0;
                // With an empty list OK is disabled, so the dialog can only be cancelled, giving
                // null.
                btnOK.Enabled = chars.Count > 0;

                OK = false;
                ShowDialog(parent);

                CharacterDisplay chosen = lstChars.SelectedItem as CharacterDisplay;
                if (OK && chosen != null)
                    return charLoad.FindByKey(chosen.Key);
                return null;
            }
            finally
            {
                // Disposed on every exit, including exceptions from Reload or the dialog, and only
                // after FindByKey has run.
                charLoad.Dispose();
            }
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            // Also reached by double-clicking the list, where nothing may be selected.
            if (lstChars.SelectedItem == null)
                return;
            OK = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
