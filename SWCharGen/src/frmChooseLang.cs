using System;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Starts a custom language file: the user picks a language that has none yet, and the file is
    /// created from the base (English) phrases, ready to be translated.
    /// </summary>
    public partial class frmChooseLang : DpiForm
    {
        private bool OK;

        public frmChooseLang()
        {
            InitializeComponent();
        }

        /// <summary>
        /// With a localeID of 0 or more that language is the one created, else the user chooses
        /// among the languages without a custom file. Returns the saved new language, or null
        /// when the dialog is cancelled.
        /// </summary>
        public TranslateClass ChooseNewLanguage(IWin32Window parent, int localeID)
        {
            PrepareForm();
            var cultures = CultureInfo.GetCultures(CultureTypes.SpecificCultures)
                .Where(cc => cc.LCID == localeID || !TranslateClass.CustomExists(cc.Name))
                .OrderBy(cc => cc.DisplayName).ToList();
            cmbLanguages.DataSource = cultures;
            cmbLanguages.DisplayMember = "DisplayName";
            CultureInfo start = cultures.Find(cc => cc.LCID == localeID);
            if (start != null)
            {
                cmbLanguages.SelectedItem = start;
                cmbLanguages.Enabled = false;
            }
            btnChoose.Click += btnChoose_Click;
            btnCancel.Click += btnCancel_Click;

            OK = false;
            ShowDialog(parent);
            CultureInfo chosen = cmbLanguages.SelectedItem as CultureInfo;
            if (!OK || chosen == null)
                return null;

            TranslateClass baseTrans = TranslateClass.BaseTrans;
            TranslateClass newTrans = baseTrans == null ? new TranslateClass() : baseTrans.Clone();
            newTrans.LocaleID = chosen.LCID;
            newTrans.HasCustomPhrases = true;
            newTrans.Save();
            return newTrans;
        }

        private void btnChoose_Click(object sender, EventArgs e)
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
