using System;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Adds or edits a vehicle crew position: the actions it can take and whether it crews a
    /// weapon or a mount.
    /// </summary>
    public partial class frmAddPosition : EditorForm
    {
        public frmAddPosition()
        {
            InitializeComponent();
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        /// <summary>
        /// Returns a new position built from the form on Add, or null.
        /// </summary>
        public VehPosition GetPosition(CharData myData, IWin32Window parent, string newKey = "", VehPosition existing = null)
        {
            PrepareForm();
            this.myData = myData;
            SaveDescription(existing);
            SetKey(existing, newKey);
            FillChecked(clbActions, myData.VehActions, existing == null ? null : existing.Actions);
            if (existing != null)
            {
                chkForWeapon.Checked = existing.ForWeapon;
                chkForMount.Checked = existing.ForMount;
            }

            OK = false;
            ShowDialog(parent);
            if (!OK)
                return null;

            VehPosition pos = new VehPosition();
            GetKey(pos);
            pos.Actions = GetChecked(clbActions, existing == null ? null : existing.Actions);
            pos.ForWeapon = chkForWeapon.Checked;
            pos.ForMount = chkForMount.Checked;
            SetDescription(pos);
            return pos;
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
