/*
 * Runs one modal dialog flow for several simple item types that carry only the fields on this
 * form. Each public Get method passes its own title to the generic GetItem. GetItem fills the form
 * and waits on ShowDialog. If Add succeeded, it returns a newly created item of the requested
 * type; a cancel or a closed window returns null. Droid traits wrap that flow: they show the
 * negative checkbox before the dialog and copy its state onto the result afterwards.
 */
using System;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Adds or edits the items that hold only a name, key, source and description: obligations,
    /// duties, classes, hooks, attitudes, and droid traits (which also say whether they are
    /// negative). Each Get method returns a new item on Add, or null.
    /// </summary>
    public partial class frmAddObligation : EditorForm
    {
        public frmAddObligation()
        {
            InitializeComponent();
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        public Obligation GetObligation(CharData myData, IWin32Window parent, string newKey = "", Obligation existing = null)
        {
            return GetItem(myData, parent, newKey, existing, tr("ObligationTitle", "Add or Modify Obligation"));
        }

        public Duty GetDuty(CharData myData, IWin32Window parent, string newKey = "", Duty existing = null)
        {
            return GetItem(myData, parent, newKey, existing, tr("DutyTitle", "Add or Modify Duty"));
        }

        public Class GetClass(CharData myData, IWin32Window parent, string newKey = "", Class existing = null)
        {
            return GetItem(myData, parent, newKey, existing, tr("ClassTitle", "Add or Modify Class"));
        }

        public Hook GetHook(CharData myData, IWin32Window parent, string newKey = "", Hook existing = null)
        {
            return GetItem(myData, parent, newKey, existing, tr("HookTitle", "Add or Modify Hook"));
        }

        public Attitude GetAttitude(CharData myData, IWin32Window parent, string newKey = "", Attitude existing = null)
        {
            return GetItem(myData, parent, newKey, existing, tr("AttitudeTitle", "Add or Modify Attitude"));
        }

        public CraftDroidTrait GetDroidTrait(CharData myData, IWin32Window parent, string newKey = "", CraftDroidTrait existing = null)
        {
            // The designer hides this box, so only the droid trait flow shows it and reads it.
            chkNegative.Visible = true;
            chkNegative.Checked = existing != null && existing.IsNegative;
            CraftDroidTrait trait = GetItem(myData, parent, newKey, existing, tr("DroidTraitTitle", "Add or Modify Droid Trait"));
            // The box is read after ShowDialog returns, which works because a modal form closed
            // with Close is hidden, not disposed, so its controls keep their state.
            if (trait != null)
                trait.IsNegative = chkNegative.Checked;
            return trait;
        }

        /// <summary>
        /// The new() constraint lets the method create a result of the caller's type, so each
        /// public method gets back its own type without a cast.
        /// </summary>
        private T GetItem<T>(CharData myData, IWin32Window parent, string newKey, T existing, string title) where T : DataItem, new()
        {
            PrepareForm();
            Text = title;
            this.myData = myData;
            SaveDescription(existing);
            SetKey(existing, newKey);

            // Reset so that a true from an earlier showing of this instance cannot count as Add.
            OK = false;
            ShowDialog(parent);
            if (!OK)
                return null;

            // The existing item is not reused; the caller receives a separate object.
            T item = new T();
            GetKey(item);
            SetDescription(item);
            return item;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // OK is set only when the check passes; otherwise the dialog stays open.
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
