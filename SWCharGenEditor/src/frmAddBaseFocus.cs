using System;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Adds or edits a base focus and the career skills it grants. The focus's NPCs are kept as
    /// they were.
    /// </summary>
    public partial class frmAddBaseFocus : EditorForm
    {
        public frmAddBaseFocus()
        {
            InitializeComponent();
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        /// <summary>
        /// Returns a new focus built from the form on Add, or null.
        /// </summary>
        public BaseFocus GetFocus(CharData myData, IWin32Window parent, string newKey = "", BaseFocus existing = null)
        {
            PrepareForm();
            this.myData = myData;
            SaveDescription(existing);
            SetKey(existing, newKey);
            FillChecked(clbSkills, myData.Skills, existing == null ? null : existing.CareerSkillKeys);

            OK = false;
            ShowDialog(parent);
            if (!OK)
                return null;

            BaseFocus focus = existing == null ? new BaseFocus() : (BaseFocus)existing.Clone();
            GetKey(focus);
            focus.CareerSkillKeys = GetChecked(clbSkills, existing == null ? null : existing.CareerSkillKeys);
            SetDescription(focus);
            return focus;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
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
