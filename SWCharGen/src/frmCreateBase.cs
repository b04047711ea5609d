/*
 * A modal dialog that builds a new CharBase and hands it back to the caller. CreateBase copies the
 * caller's credits and obligation into fields, fills the type list from mData.BaseOfOperations
 * sorted by name, and blocks in ShowDialog. Picking a type rebuilds the focus list from the foci
 * that type names; picking a focus sets the portrait and refreshes descriptions and cost through
 * UpdateNewBase. Purchase and Add both need a name and set OK before closing, and CreateBase reads
 * OK afterwards to decide whether to write the values back and return the base or return null.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Drawing;
using System.Windows.Forms;

namespace SWCharGen
{
    public partial class frmCreateBase : DpiForm
    {
        /// <summary>
        /// Source of the base types and foci lists; set by CreateBase before any combo is bound.
        /// </summary>
        private CharData mData;
        private CharBase myBase;
        private Int32 Credits;
        private Int32 Oblig;
        /// <summary>
        /// Set by Purchase or Add and read by CreateBase after ShowDialog returns; stays false on
        /// cancel or when the window is closed.
        /// </summary>
        private Boolean OK;

        public frmCreateBase()
            : base()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Starts from the type's credit cost, lets frmSellItem.PurchaseBase adjust it, then
        /// deducts it if affordable and confirmed. For example, Credits 5000 and an adjusted cost
        /// of 3000 leave 2000 for CreateBase to return.
        /// </summary>
        private void btnPurchase_Click(object sender, EventArgs e)
        {
            Boolean bResult;
            Int32 aCost;

            if (!ValidateBase())
                return;

            using (frmSellItem dlgSell = new frmSellItem())
            {
                aCost = myBase.refBase.Cost.Credits;

                bResult = dlgSell.PurchaseBase(myBase, ref aCost, this);

                if (bResult)
                {
                    // A cost equal to the available credits is accepted and leaves zero.
                    if (aCost > Credits)
                    {
                        MessageBox.Show(this, tr("NoCred", "You do not have enough credits to purchase this base."), tr("NoCredTitle", "Not Enough Credits"), MessageBoxButtons.OK, MessageBoxIcon.Error);
                        return;
                    }

                    if (MessageBox.Show(tr("PurBase", "Purchase {0} for {1} Credits?", myBase.ToString(), (aCost).ToString("N0")), tr("PurBaseTitle", "Purchase Base"), MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
                    {
                        OK = true;
                        Credits -= aCost;
                        // Replaces the obligation passed in rather than adding to it.
                        Oblig = myBase.refBase.Cost.Obligation;
                        Close();
                    }
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            OK = false;
            Close();
        }

        /// <summary>
        /// Adds the base without spending anything, so CreateBase returns Credits and Oblig as they
        /// came in.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            if (!ValidateBase())
                return;

            if (MessageBox.Show(tr("AddBase", "Add {0} to group?", myBase.ToString()), tr("AddBaseTitle", "Add Base"), MessageBoxButtons.YesNo, MessageBoxIcon.None, MessageBoxDefaultButton.Button1) == DialogResult.Yes)
            {
                OK = true;
                Close();
            }
        }

        protected override void OnLoad(EventArgs e)
        {
            System.Drawing.Font aFont;

            base.OnLoad(e);

            aFont = EmbeddedFonts.TeutonNormalFont(10.0F, true);
            lblPurchaseTitle.Font = aFont;

            // Button handlers are attached here, while the combo and name handlers are attached in
            // CreateBase.
            this.btnAdd.Click += new EventHandler(this.btnAdd_Click);
            this.btnCancel.Click += new EventHandler(this.btnCancel_Click);
            this.btnPurchase.Click += new EventHandler(this.btnPurchase_Click);

            MyGlobals.EnsureLabelSize(this.lblPurchaseTitle);
        }

        /// <summary>
        /// A negative Credits hides the price and disables Purchase, leaving Add as the only way to
        /// accept. A non-empty baseKey preselects that type and locks the type list.
        /// </summary>
        public CharBase CreateBase(CharData data, ref Int32 Credits, ref Int32 Oblig, IWin32Window parent, String baseKey = "")
        {
            List<BaseOfOperation> qBase;

            PrepareForm();

            this.Credits = Credits;
            this.Oblig = Oblig;
            mData = data;

            myBase = new CharBase();
            myBase.SetCharData(data);
            myBase.NewBase(baseKey);

            if (Credits < 0)
            {
                lblCredits.Visible = false;
                lblPurchaseTitle.Visible = false;
                btnPurchase.Enabled = false;
            }
            else
            {
                lblCredits.Visible = true;
                lblPurchaseTitle.Visible = true;
                btnPurchase.Enabled = true;
            }


            qBase = (from bb in mData.BaseOfOperations orderby bb.Name select bb).ToList();
            cmbType.DataSource = qBase;
            cmbType.DisplayMember = "Name";
            cmbType.ValueMember = "This";
            cmbType.SelectedIndexChanged += new EventHandler(cmbType_SelectedIndexChanged);
            // Binding the list already selected an entry before the handler was attached, so the
            // index is cleared first to make sure setting it fires the handler and loads the foci.
            cmbType.SelectedIndex = -1;
            Int32 iIndex = qBase.IndexOf(mData.BaseOfOperations.FindByKey(myBase.refBase.Key));
            cmbType.SelectedIndex = iIndex;
            if (baseKey.Length > 0)
                cmbType.Enabled = false;

            txtName.TextChanged += new EventHandler(txtName_TextChanged);

            ShowDialog(parent);

            // On cancel, both ref values are zeroed rather than left unchanged.
            if (OK)
            {
                Credits = this.Credits;
                Oblig = this.Oblig;
                return myBase;
            }
            Credits = 0;
            Oblig = 0;
            return null;
        }

        private void txtName_TextChanged(object sender, EventArgs e)
        {
            myBase.Name = txtName.Text;
        }

        /// <summary>
        /// Stores the chosen type, then rebinds the focus list while its handler is detached so the
        /// rebinding does not push intermediate selections into myBase.
        /// </summary>
        private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
            BaseOfOperation  aBase;
            List<BaseFocus> qBaseFoci; 

            if (cmbType.SelectedValue == null)
                return;

            if (cmbType.SelectedIndex == -1)
                return;

            cmbFocus.SelectedIndexChanged -= cmbFocus_SelectedIndexChanged;

            aBase = (BaseOfOperation )cmbType.SelectedValue;

            myBase.refBase = aBase;
            myBase.BaseKey = aBase.Key;

            qBaseFoci = (from ff in mData.BaseFoci where aBase.Foci.Exists(ss => ss == ff.Key) orderby ff.Name select ff).ToList();
            cmbFocus.DataSource = null;
            cmbFocus.DataSource = qBaseFoci;
            cmbFocus.DisplayMember = "Name";
            cmbFocus.ValueMember = "this";
            
            cmbFocus.SelectedIndexChanged += new EventHandler(cmbFocus_SelectedIndexChanged);
            // Keeps the earlier focus when the new type also offers it; otherwise falls back to
            // the first focus.
            if (qBaseFoci.Count > 0 && myBase.refBaseFocus != null)
            {
                Int32 iIndex = qBaseFoci.IndexOf(qBaseFoci.Find(ff => ff.Key == myBase.refBaseFocus.Key));
                // make sure the index returned is at least zero
                iIndex = iIndex >= 0 ? iIndex : 0;
                // Clearing first forces a change event even when the index equals the current one.
                cmbFocus.SelectedIndex = -1;
                cmbFocus.SelectedIndex = iIndex;
            }
            else
                cmbFocus.SelectedIndex = 0;
        }

        private void cmbFocus_SelectedIndexChanged(object sender, EventArgs e)
        {
            BaseFocus aBaseFocus;

            if (cmbFocus.SelectedValue == null)
                return;

            if (cmbFocus.SelectedIndex == -1)
                return;

            aBaseFocus = (BaseFocus)cmbFocus.SelectedValue;

            myBase.refBaseFocus = aBaseFocus;
            myBase.FocusKey = aBaseFocus.Key;

            // Picture is looked up under the focus key, with "Default" passed as a fallback name.
            myBase.Portrait = MyGlobals.GetPicture("BaseImages", aBaseFocus.Key, "Default");

            UpdateNewBase();
        }

        private Boolean ValidateBase()
        {
            // Only an empty name is rejected; a name of spaces passes.
            if (txtName.Text.Length == 0)
            {
                MessageBox.Show(tr("NoName", "Base must have a name"), tr("NoNameTitle", "No Name"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                txtName.Focus();
                return false;
            }
            return true;
        }

        /// <summary>
        /// Shows descriptions for the chosen type and focus and prints its price. A cost of 3000
        /// and obligation 0 shows "3,000 Credits"; with obligation 5 it shows "3,000 Credits + 5
        /// Obligation".
        /// </summary>
        private void UpdateNewBase()
        {
            if (myBase.refBase != null)
                webType.ShowDescription(new DataItem[] { myBase.refBase });
            else
                webType.DisplayText = "";

            if (myBase.refBaseFocus != null)
                webFocus.ShowDescription(new DataItem[] { myBase.refBaseFocus });
            else
                webFocus.DisplayText = "";

            if (myBase.refBase.Cost.Obligation == 0)
                lblCredits.Text = tr("CredOnly", "{0} Credits", myBase.refBase.Cost.Credits.ToString("N0"));
            else
                lblCredits.Text = tr("CredOb", "{0} Credits + {1} Obligation", myBase.refBase.Cost.Credits.ToString("N0"), myBase.refBase.Cost.Obligation);

            porBase.PortraitImage = MyGlobals.GetPicture("BaseImages", myBase.refBaseFocus.Key, "Default");
        }
    }
}
