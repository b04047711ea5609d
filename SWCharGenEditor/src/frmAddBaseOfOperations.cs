/*
 * GetBase fills the controls from an existing base, or from a new default one, and then shows the
 * form as a modal dialog. Only btnAdd_Click sets OK, and only after the name and key pass
 * CheckNameKey. On OK, GetBase copies the controls back onto a clone of the starting base;
 * otherwise it returns null.
 */
using System;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Adds or edits a base of operations: its cost, foci, the upgrades it may take and those it
    /// comes with. The base's NPCs are kept as they were.
    /// </summary>
    public partial class frmAddBaseOfOperations : EditorForm
    {
        public frmAddBaseOfOperations()
        {
            InitializeComponent();
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        /// <summary>
        /// Returns a new base built from the form on Add, or null.
        /// </summary>
        public BaseOfOperation GetBase(CharData myData, IWin32Window parent, string newKey = "", BaseOfOperation existing = null)
        {
            PrepareForm();
            this.myData = myData;
            SaveDescription(existing);
            SetKey(existing, newKey);
            // Using a fresh BaseOfOperation as the default lets the same fill and read-back steps
            // serve both adding and editing.
            BaseOfOperation start = existing ?? new BaseOfOperation();
            FillChecked(clbFoci, myData.BaseFoci, start.Foci);
            FillChecked(clbAvailable, myData.BaseUpgrades, start.AvailableUpgrades);
            FillChecked(clbBuiltIn, myData.BaseUpgrades, start.BuiltInUpgrades);
            nudCredits.Value = start.Cost.Credits;
            nudObligation.Value = start.Cost.Obligation;
            nudMaxUpgrades.Value = start.MaxUpgrades;
            chkNPCPerMember.Checked = start.NPCPerMember;

            // Reset before each showing, because the flag lives on the form and a previous Add
            // would otherwise carry over.
            OK = false;
            ShowDialog(parent);
            if (!OK)
                return null;

            // Cloning start carries over fields the form doesn't edit before the edited values
            // overwrite the rest.
            BaseOfOperation bo = (BaseOfOperation)start.Clone();
            GetKey(bo);
            bo.Foci = GetChecked(clbFoci, start.Foci);
            bo.AvailableUpgrades = GetChecked(clbAvailable, start.AvailableUpgrades);
            bo.BuiltInUpgrades = GetChecked(clbBuiltIn, start.BuiltInUpgrades);
            // The designer limits credits to 0–10,000,000 and max upgrades to -1–100, so each
            // Convert.ToInt32 fits.
            bo.Cost.Credits = Convert.ToInt32(nudCredits.Value);
            bo.Cost.Obligation = Convert.ToInt32(nudObligation.Value);
            bo.MaxUpgrades = Convert.ToInt32(nudMaxUpgrades.Value);
            bo.NPCPerMember = chkNPCPerMember.Checked;
            SetDescription(bo);
            return bo;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // If the check fails, the dialog stays open and OK stays false.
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
