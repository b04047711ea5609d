using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Picks a crafting template for a new schematic, or changes the level of a known one.
    /// </summary>
    public partial class frmAddSchematic : DpiForm
    {
        /// <summary>
        /// Set only by the OK button. Cancel or closing the window leaves it false.
        /// </summary>
        private bool OK;

        public frmAddSchematic()
        {
            InitializeComponent();
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        /// <summary>
        /// With a schematic, only its level can change. Without one, the templates the character
        /// knows (known) are left out of the list. Returns a new schematic on OK, else null; the
        /// schematic passed in is not changed.
        /// </summary>
        public CharSchematic AddSchematic(CharData theData, CharSchematic schematic, List<CharSchematic> known, IWin32Window parent)
        {
            PrepareForm();
            List<CraftTemplate> temps;
            if (schematic != null)
            {
                temps = theData.CraftTemplates.FindAll(tt => tt.Key == schematic.TemplateKey);
                nudLevel.Maximum = Math.Max(nudLevel.Maximum, schematic.Level);
                nudLevel.Value = Math.Max(nudLevel.Minimum, schematic.Level);
                cmbTemplate.Enabled = false;
            }
            else
            {
                temps = theData.CraftTemplates.FindAll(tt => known == null || !known.Exists(ss => ss.TemplateKey == tt.Key));
            }
            cmbTemplate.DisplayMember = "Name";
            cmbTemplate.DataSource = temps.OrderBy(tt => tt.Name).ToList();
            btnOK.Enabled = cmbTemplate.Items.Count > 0;

            OK = false;
            ShowDialog(parent);

            CraftTemplate chosen = cmbTemplate.SelectedItem as CraftTemplate;
            if (OK && chosen != null)
                return new CharSchematic(chosen.Key, Convert.ToInt32(nudLevel.Value));
            return null;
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
