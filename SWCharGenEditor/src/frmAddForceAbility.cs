/*
 * Shows a modal editor with one shared layout for two kinds of item: a Force ability grouped by
 * power, and a signature ability node grouped by signature ability. Each public Get method fills
 * the controls through Prepare and shows the dialog. When Add has passed CheckNameKey, it builds a
 * new object from the controls; otherwise it returns null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Adds or edits a Force ability (with the power it belongs to, its die modifiers and innate
    /// weapons) or a signature ability node (with its signature ability and die modifiers).
    /// </summary>
    public partial class frmAddForceAbility : EditorForm
    {
        public frmAddForceAbility()
        {
            InitializeComponent();
            // Handlers are attached after InitializeComponent because the buttons exist only once
            // it has run.
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        /// <summary>
        /// Returns a new Force ability built from the form on Add, or null.
        /// </summary>
        public ForceAbility GetForceAbility(CharData myData, IWin32Window parent, string newKey = "", ForceAbility existing = null)
        {
            // Offers as groups the powers already used by Force abilities, and loads the existing
            // ability's power and die modifiers, or empty text and null when adding.
            Prepare(myData, existing, newKey, tr("PowerLabel", "POWER:"),
                myData.ForceAbilities.Select(ff => ff.Power), existing == null ? "" : existing.Power,
                existing == null ? null : existing.DieModifiers);
            Text = tr("AbilityTitle", "Add or Modify Force Ability");
            ctlInnateWeapons1.Initialize(myData, existing == null ? null : existing.WeaponModifiers);

            // Reset before each showing; in this class only btnAdd_Click sets it true, so closing
            // by Cancel or the close box returns null.
            OK = false;
            ShowDialog(parent);
            if (!OK)
                return null;

            // Built as a new object rather than a clone of existing, unlike frmAddGear.
            ForceAbility ab = new ForceAbility();
            GetKey(ab);
            ab.Power = cmbGroup.Text.Trim();
            ab.DieModifiers = ctlDieMods.DieModifiers;
            ab.WeaponModifiers = ctlInnateWeapons1.NewWeaponModifiers;
            SetDescription(ab);
            return ab;
        }

        /// <summary>
        /// Returns a new signature ability node built from the form on Add, or null.
        /// </summary>
        public SigAbilityNode GetSigAbilityNode(CharData myData, IWin32Window parent, string newKey = "", SigAbilityNode existing = null)
        {
            Prepare(myData, existing, newKey, tr("SigAbilityLabel", "SIG ABILITY:"),
                myData.SigAbilities.Select(ss => ss.Key), existing == null ? "" : existing.SigAbility,
                existing == null ? null : existing.DieModifiers);
            Text = tr("NodeTitle", "Add or Modify Signature Ability Node");
            // Signature ability nodes take no innate weapons, so that control is hidden and never
            // read below.
            ctlInnateWeapons1.Visible = false;

            OK = false;
            ShowDialog(parent);
            if (!OK)
                return null;

            SigAbilityNode node = new SigAbilityNode();
            GetKey(node);
            node.SigAbility = cmbGroup.Text.Trim();
            node.DieModifiers = ctlDieMods.DieModifiers;
            SetDescription(node);
            return node;
        }

        private void Prepare(CharData myData, DataItem existing, string newKey, string groupLabel, IEnumerable<string> groups, string group, List<DieModifier> mods)
        {
            PrepareForm();
            this.myData = myData;
            SaveDescription(existing);
            SetKey(existing, newKey);
            lblGroup.Text = groupLabel;
            // Blank entries are dropped, duplicates removed and the rest sorted. For example,
            // powers "Move", "", "Move", "Bind" give the list "Bind", "Move". Setting Text
            // afterwards keeps a group that is not in the list.
            cmbGroup.Items.AddRange(groups.Where(gg => !string.IsNullOrEmpty(gg)).Distinct().OrderBy(gg => gg).ToArray());
            cmbGroup.Text = group;
            ctlDieMods.Initialize(myData, mods);
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            // A failed check returns before Close, so the dialog stays open for the name or key to
            // be corrected.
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
