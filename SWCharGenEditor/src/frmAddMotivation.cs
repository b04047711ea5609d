/*
 * Shows a modal dialog that builds a motivation from its fields and from a checked list of
 * specific motivations taken from the character data. GetMotivation fills the form, optionally
 * from an existing motivation, and blocks on ShowDialog. Afterwards it reads the controls only if
 * the Add handler set OK. The Cancel button or closing the window leaves OK false, so the method
 * returns null.
 */
using System;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Adds or edits a motivation and the specific motivations that belong to it.
    /// </summary>
    public partial class frmAddMotivation : EditorForm
    {
        public frmAddMotivation()
        {
            InitializeComponent();
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        /// <summary>
        /// Returns a new motivation built from the form on Add, or null.
        /// </summary>
        public Motivation GetMotivation(CharData myData, IWin32Window parent, string newKey = "", Motivation existing = null)
        {
            PrepareForm();
            this.myData = myData;
            SaveDescription(existing);
            SetKey(existing, newKey);
            FillChecked(clbSpecMot, myData.SpecificMotivations, existing == null ? null : existing.SpecificMotivations);

            // Reset before each showing so that a true left by an earlier use of the same form
            // cannot turn a cancel into a result.
            OK = false;
            ShowDialog(parent);
            if (!OK)
                return null;

            // The result is a fresh object rather than existing, so the caller must store it in
            // place of the old motivation.
            Motivation mot = new Motivation();
            GetKey(mot);
            mot.SpecificMotivations = GetChecked(clbSpecMot, existing == null ? null : existing.SpecificMotivations);
            SetDescription(mot);
            return mot;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // OK is set only when the check passes; otherwise the dialog stays open for
            // correction.
            if (!CheckNameKey())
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
