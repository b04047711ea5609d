/*
 * Lists the installed translations sorted by display name, with the current language preselected,
 * and lets the user create or edit translations before confirming. SelectLanguage clears the OK
 * flag and shows the dialog modally. It writes the selected locale to MySettings only when btnOK
 * set the flag and an item is selected. New and Edit rebuild the list afterwards and keep that
 * language selected.
 */
using System;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Chooses the language of the program among the installed translations; a new translation
    /// can be created, and the chosen one edited.
    /// </summary>
    public partial class frmLanguage : DpiForm
    {
        /// <summary>
        /// Set only by btnOK; Cancel or closing the window leaves it false, so nothing is saved.
        /// </summary>
        private bool OK;

        public frmLanguage()
        {
            InitializeComponent();
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            btnNew.Click += new EventHandler(btnNew_Click);
            btnEdit.Click += new EventHandler(btnEdit_Click);
            lstLanguages.DisplayMember = "DisplayName";
        }

        /// <summary>
        /// Shows the dialog; on OK the chosen language becomes MySettings.LocaleID.
        /// </summary>
        public void SelectLanguage(IWin32Window parent = null)
        {
            PrepareForm();
            FillList(MySettings.CurrentTranslate.LocaleID);
            // Reset on each call so that an OK from an earlier showing cannot carry over.
            OK = false;
            ShowDialog(parent);
            TranslateClass chosen = lstLanguages.SelectedItem as TranslateClass;
            if (OK && chosen != null)
                MySettings.LocaleID = chosen.LocaleID;
        }

        private void FillList(int localeID)
        {
            lstLanguages.Items.Clear();
            foreach (TranslateClass tc in TranslateClass.AllTranslations.OrderBy(tt => tt.DisplayName))
            {
                lstLanguages.Items.Add(tc);
                // When no translation matches localeID, nothing is selected and OK saves nothing.
                if (tc.LocaleID == localeID)
                    lstLanguages.SelectedItem = tc;
            }
            btnEdit.Enabled = lstLanguages.Items.Count > 0;
        }

        private void btnNew_Click(object sender, EventArgs e)
        {
            using (frmChooseLang fcl = new frmChooseLang())
            {
                TranslateClass newLang = fcl.ChooseNewLanguage(this, -1);
                // A null result means no language was created, so the list stays as it was.
                if (newLang != null)
                    FillList(newLang.LocaleID);
            }
        }

        private void btnEdit_Click(object sender, EventArgs e)
        {
            TranslateClass sel = lstLanguages.SelectedItem as TranslateClass;
            if (sel == null)
                return;
            using (frmTranslations ft = new frmTranslations())
                ft.EditTranslations(sel, this);
            // Rebuilt so that edits to a display name show up and the list re-sorts, keeping the
            // edited locale selected.
            FillList(sel.LocaleID);
        }

        private void btnOK_Click(object sender, EventArgs e)
        {
            OK = true;
            Close();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }
    }
}
