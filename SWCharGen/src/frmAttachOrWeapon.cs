/*
 * Asks whether to add a vehicle attachment or a weapon system, then opens the matching chooser and
 * writes the result back through ref parameters. GetAttachmentOrWeapon stores the passed-in items
 * in fields, and AfterTranslation reads them to preselect and label a radio button. A result
 * counts only when the OK button set the flag and the second dialog returned a non-null item. That
 * item then replaces the ref of its kind and clears the other ref.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SWCharGen
{
    public partial class frmAttachOrWeapon : DpiForm
    {
        /// <summary>
        /// Set only by the OK button; closing the window any other way leaves it false.
        /// </summary>
        bool OK;

        // The attachment or weapon system passed in, shown on the radio buttons
        ItemAttachment savedAttach = null;
        CharVehicleWeaponUpgrade savedWeapsys = null;

        public frmAttachOrWeapon()
        {
            InitializeComponent();
            btnWeapCancel.Click += new EventHandler(btnWeapCancel_Click);
            btnWeapOK.Click += new EventHandler(btnWeapOK_Click);
        }

        private void btnWeapOK_Click(object sender, EventArgs e)
        {
            OK = true;
            this.Close();
        } // btnWeapOK_Click

        private void btnWeapCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        } // btnWeapCancel_Click

        public override void AfterTranslation()
        {
            // Now update the radio buttons' text to have the specific names
            // put the weapon or attachment name on it
            base.AfterTranslation();

            // When both items are given, the attachment wins the preselection.
            if (savedAttach != null) 
            {
                rdoAttach.Checked = true;
                rdoAttach.Text = tr(rdoAttach.Name, "New Vehicle Attachment") + " (" + savedAttach.Name + ")";
                MyGlobals.EnsureLabelSize(rdoAttach);
            }
            else if (savedWeapsys != null)
            {
                rdoWeap.Checked = true;
                rdoWeap.Text = tr(rdoWeap.Name, "New Weapon System") + " (" + savedWeapsys.refWeap.Name + ")";
                MyGlobals.EnsureLabelSize(rdoWeap);
            }
        }

        /// <summary>
        /// Returns false, leaving both refs as they were, when this dialog or the chooser yields
        /// nothing. On success exactly one of attach and weapsys is non-null.
        /// </summary>
        public bool GetAttachmentOrWeapon(CharVehicle cveh, ref ItemAttachment attach, ref CharVehicleWeaponUpgrade weapsys, List<ItemAttachment> attachList, string titleAtt, string titleWeap, IWin32Window parent)
        {
            OK = false;

            CharData myData = DescriptionProcessing.myData;
            Character myChar = DescriptionProcessing.myChar;

            // Init member variables with any values of parameters that were passed in
            savedAttach = attach;
            // AfterTranslation reads these fields, so they must be set before the dialog is shown.
            savedWeapsys = weapsys;

            this.ShowDialog(parent);
            if (!OK)
                return false;

            if (rdoAttach.Checked)
            {
                using (frmChooseAttachment frmChooseAtt = new frmChooseAttachment())
                {
                    frmChooseAtt.FormTitle = titleAtt;
                    attach = frmChooseAtt.ChooseAttachment(cveh, cveh.refItem, myData, myChar, attachList, this.Parent, true, 1, true, attach);
                    if (attach != null)
                        weapsys = null;
                    return attach != null;
                }
            }
            
            using (frmWeaponInfo frmWeaponInfo = new frmWeaponInfo())
            {
                frmWeaponInfo.FormTitle = titleWeap;

                CharVehicleWeapon weap = null;
                // An existing weapon system is wrapped in a new CharVehicleWeapon with its
                // properties and weapon so the dialog starts from it; otherwise a null weapon is
                // passed.
                if (weapsys != null)
                {
                    weap = new CharVehicleWeapon();
                    weap.Properties = weapsys.Properties;
                    weap.Weap = weapsys.refWeap;
                }

                weapsys = frmWeaponInfo.GetWeaponUpgrade(weap, cveh, 
                    myData, null);

                if (weapsys != null)
                    attach = null;
                return weapsys != null;
            }
        } // GetAttachmentOrWeapon
    } // class frmAttachOrWeapon
} // namespace
