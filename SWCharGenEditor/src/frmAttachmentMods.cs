using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Edits an attachment's base mods, optional (added) mods and innate weapons. The attachment
    /// is changed only on OK.
    /// </summary>
    public partial class frmAttachmentMods : EditorForm
    {
        public frmAttachmentMods()
        {
            InitializeComponent();
            btnOK.Click += new EventHandler(btnOK_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
        }

        public void GetModsWeapons(CharData myData, ItemAttachment attach, IWin32Window parent)
        {
            PrepareForm();
            this.myData = myData;
            // Mounts and structures take the mods of vehicles.
            string type = attach.Type == "Mount" || attach.Type == "Structure" ? "Vehicle" : attach.Type;
            ctlBaseMods.ItemType = type;
            ctlAddedMods.ItemType = type;
            // The controls edit copies, so Cancel leaves the attachment as it was.
            ctlBaseMods.Initialize(myData, attach.BaseMods.ConvertAll(mm => mm.Clone()));
            ctlAddedMods.Initialize(myData, attach.AddedMods.ConvertAll(mm => mm.Clone()));
            ctlInnateWeapons1.ForVehicle = type == "Vehicle";
            ctlInnateWeapons1.Initialize(myData, attach.WeaponModifiers);

            OK = false;
            ShowDialog(parent);
            if (!OK)
                return;
            attach.BaseMods = ctlBaseMods.ModList;
            attach.AddedMods = ctlAddedMods.ModList;
            attach.WeaponModifiers = ctlInnateWeapons1.NewWeaponModifiers;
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
