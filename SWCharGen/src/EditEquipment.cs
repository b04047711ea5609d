/*
 * A host-driven editor for one owner's item list. Initialize stores the catalogue data and the
 * host's list. SetGrid then rebuilds the grid from that list and reads credits and encumbrance
 * from the host through ref events. All ten buttons go through HandleButtons, which reads the
 * selection and credits once and hands off to a helper or dialog. Every change ends in Updated,
 * which raises the host events and rebuilds the grid. If no handler answers the credit and
 * encumbrance events, their values stay -1, which hides the labels and the Sell button and skips
 * the price and weight checks.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// The equipment pane: lists an owner's weapons, armor and gear and buys, adds, sells, removes,
    /// splits, modifies and transfers them, or saves one as a stat block picture. The list given to
    /// Initialize is changed in place and every change is reported to the host through
    /// EquipmentUpdated; credits come from and go to the host (-1 means credits are not kept, so
    /// items are added free).
    /// </summary>
    public partial class EditEquipment : DpiUserControl
    {
        public delegate void CreditsUpdatedEventHandler(object sender, int newCredits);
        /// <summary>
        /// Callers preset Credits to -1, so a missing handler, or one that leaves the value alone,
        /// means credits are not kept.
        /// </summary>
        public delegate void AvailableCreditsEventHandler(object sender, ref int Credits);
        public delegate void EquipmentUpdateEventHandler(object sender, CharModdableItem item);
        /// <summary>
        /// Both values start at -1. A capacity still below zero afterwards hides the encumbrance
        /// label and turns off the EnforceEncumbrance check.
        /// </summary>
        public delegate void AvailableEncumbranceEventHandler(object sender, ref int EncTotal, ref int EncCapacity);
        public delegate void GetTransferInfoEventHandler(object sender, ref TransferSource dest, List<TransferSource> sources);

        public event CreditsUpdatedEventHandler CreditsUpdated;
        public event AvailableCreditsEventHandler AvailableCredits;
        public event EquipmentUpdateEventHandler EquipmentUpdated;
        public event AvailableEncumbranceEventHandler AvailableEncumbrance;
        /// <summary>
        /// Asks the host for the other owners (sources) and for this owner (dest) of a transfer.
        /// </summary>
        public event GetTransferInfoEventHandler GetTransferInfo;
        /// <summary>
        /// Hands a confirmed transfer back to the host, which stores the changed item lists.
        /// </summary>
        public event GetTransferInfoEventHandler PutTransferInfo;

        /// <summary>
        /// The catalogue used by the choosers, attachments and descriptors. It is null until
        /// Initialize, and Attach reads it directly, so Initialize must run before any button can
        /// be used.
        /// </summary>
        private CharData myData;
        /// <summary>
        /// Initialize replaces this with the host's own list, and all edits happen on that list.
        /// </summary>
        private List<CharModdableItem> items = new List<CharModdableItem>();

        public EditEquipment()
        {
            InitializeComponent();
            // All ten buttons share one handler, which tells them apart by sender.
            btnAddWeapon.Click += HandleButtons;
            btnAddArmor.Click += HandleButtons;
            btnAddGear.Click += HandleButtons;
            btnSell.Click += HandleButtons;
            btnRemove.Click += HandleButtons;
            btnSplit.Click += HandleButtons;
            btnAttach.Click += HandleButtons;
            btnDetach.Click += HandleButtons;
            btnTransfer.Click += HandleButtons;
            btnStat.Click += HandleButtons;
            dvgEquip.SelectionChanged += dvgEquip_SelectionChanged;
            dvgEquip.CellContentClick += dvgEquip_CellContentClick;
            // These match the DefaultValue(false) attributes, so the designer's default and the
            // runtime state agree.
            IsCharacter = false;
            EnableTransfer = false;
        }

        /// <summary>
        /// A character's equipment shows whether each item is equipped.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool IsCharacter
        {
            // The state lives only in the column's visibility; there is no backing field.
            get { return colEquipped.Visible; }
            set { colEquipped.Visible = value; }
        }

        [System.ComponentModel.DefaultValue(false)]
        public bool EnableTransfer
        {
            get { return btnTransfer.Visible; }
            set { btnTransfer.Visible = value; }
        }

        /// <summary>
        /// Refuses additions that would go over the encumbrance capacity the host reports.
        /// </summary>
        [System.ComponentModel.DefaultValue(false)]
        public bool EnforceEncumbrance { get; set; }

        public void Initialize(CharData myData, List<CharModdableItem> items)
        {
            this.myData = myData;
            this.items = items;
            // The old selection is matched by Key rather than by reference, because the new list
            // may hold different objects for the same items. If no key matches, sel is null and
            // SetGrid selects the first row.
            CharModdableItem sel = dvgEquip.SelectedRows.Count > 0 ? dvgEquip.SelectedRows[0].Tag as CharModdableItem : null;
            SetGrid(sel == null ? null : items.Find(ii => ii.Key == sel.Key));
        }

        private void SetGrid(CharModdableItem sel)
        {
            // Detaching the handler stops Clear and each row Add from calling ShowItem against a
            // half-built grid. ShowItem runs once at the end instead.
            dvgEquip.SelectionChanged -= dvgEquip_SelectionChanged;
            dvgEquip.Rows.Clear();
            DataGridViewRow selRow = null;
            foreach (CharModdableItem citem in items)
            {
                // Weapons an item or species grants are worked out by the owner, not stored here.
                if (citem.refItem == null || (citem is CharWeapon && (citem as CharWeapon).Innate))
                    continue;
                // Cell indexes 0 to 5 must follow the designer's column order, with the Equipped
                // column last; colEquipped is read by index in CellContentClick.
                DataGridViewRow dr = dvgEquip.Rows[dvgEquip.Rows.Add()];
                dr.Cells[0].Value = citem.Name;
                dr.Cells[1].Value = citem is CharWeapon ? tr("Weapon", "Weapon") : citem is CharArmor ? tr("Armor", "Armor") : tr("Gear", "Gear");
                dr.Cells[2].Value = citem.Count;
                dr.Cells[3].Value = citem.RealEncumbrance();
                dr.Cells[4].Value = citem.TotalCost(null);
                dr.Cells[5].Value = citem.Equipped;
                dr.Tag = citem;
                // Each new row is cleared, so only selRow ends up selected.
                dr.Selected = false;
                if (citem == sel)
                    selRow = dr;
            }
            // This covers the case where the previous item is gone, for example a stack that was
            // sold whole. The first row is selected then, and nothing is selected if the grid is
            // empty.
            if (selRow == null && dvgEquip.Rows.Count > 0)
                selRow = dvgEquip.Rows[0];
            if (selRow != null)
                selRow.Selected = true;
            dvgEquip.SelectionChanged += dvgEquip_SelectionChanged;

            int credits = GetCredits();
            lblCredits.Text = credits >= 0 ? tr("Credits", "Credits: {0}", credits.ToString("N0")) : "";
            // Selling only makes sense when credits are kept, so the button hides when the host
            // reports -1.
            btnSell.Visible = credits >= 0;
            int encTotal = -1, encCap = -1;
            AvailableEncumbrance?.Invoke(this, ref encTotal, ref encCap);
            lblEnc.Text = encCap >= 0 ? tr("Enc", "Encumbrance: {0}/{1}", encTotal, encCap) : "";
            ShowItem();
        }

        private CharModdableItem Selected
        {
            // This is null when no row is selected or a row's Tag is not an item. Every action
            // that needs an item checks for null.
            get { return dvgEquip.SelectedRows.Count > 0 ? dvgEquip.SelectedRows[0].Tag as CharModdableItem : null; }
        }

        private void dvgEquip_SelectionChanged(object sender, EventArgs e)
        {
            ShowItem();
        }

        private void ShowItem()
        {
            CharModdableItem citem = Selected;
            btnSell.Enabled = btnRemove.Enabled = btnAttach.Enabled = btnStat.Enabled = citem != null;
            // Split needs at least two items: a stack of 1 cannot be split. Detach needs at least
            // one attachment that is not built in.
            btnSplit.Enabled = citem != null && citem.Count > 1;
            btnDetach.Enabled = citem != null && citem.PurchasedAttachments.Exists(cia => !cia.BuiltIn);
            if (citem == null)
            {
                webDesc.DisplayText = "";
                return;
            }
            // The bracket tags are markup for webDesc. Weapons get the full weapon description,
            // while armor and gear get only their qualities.
            string desc = "[H4]" + citem.Name + "[h4]" + citem.refItem.Description;
            string qual = citem is CharWeapon ? DescriptionProcessing.GetAllWeaponDesc(citem as CharWeapon) : DescriptionProcessing.GetGearQualitiesDesc(citem);
            if (!string.IsNullOrEmpty(qual))
                desc += "[P]" + qual;
            webDesc.DisplayText = desc;
        }

        private void dvgEquip_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {
            // A RowIndex of -1 is the header row. Only clicks in the Equipped column toggle the
            // flag, and Updated rebuilds the grid with the new value.
            if (e.RowIndex >= 0 && e.ColumnIndex == colEquipped.Index)
            {
                CharModdableItem citem = dvgEquip.Rows[e.RowIndex].Tag as CharModdableItem;
                citem.Equipped = !citem.Equipped;
                Updated(citem);
            }
        }

        private int GetCredits()
        {
            int credits = -1;
            AvailableCredits?.Invoke(this, ref credits);
            return credits;
        }

        /// <summary>
        /// The credit event fires only when the two amounts differ. With the defaults, both are -1
        /// and no event fires. For a sale with credits 500, price 100 and qty 2, newCredits is 700
        /// and the host is told. The same item is reselected if it is still in the list; otherwise
        /// the first row is selected.
        /// </summary>
        private void Updated(CharModdableItem citem, int credits = -1, int newCredits = -1)
        {
            if (credits != newCredits)
                CreditsUpdated?.Invoke(this, newCredits);
            EquipmentUpdated?.Invoke(this, citem);
            SetGrid(items.Contains(citem) ? citem : null);
        }

        private void HandleButtons(object sender, EventArgs e)
        {
            IWin32Window owner = FindForm();
            CharModdableItem citem = Selected;
            // Credits are read once here and passed to the helpers, which compare against and
            // subtract from this snapshot.
            int credits = GetCredits();
            if (sender == btnAddWeapon)
                AddItem(new Weapon(), tr("ChooseWeapon", "CHOOSE A WEAPON:"), credits);
            else if (sender == btnAddArmor)
                AddItem(new Armor(), tr("ChooseArmor", "CHOOSE ARMOR:"), credits);
            else if (sender == btnAddGear)
                AddItem(new Gear(), tr("ChooseGear", "CHOOSE GEAR:"), credits);
            else if (sender == btnSell && citem != null)
            {
                int price = 0;
                int qty = 1;
                using (frmSellItem frm = new frmSellItem())
                {
                    // The dialog fills in the unit price and the quantity sold. The stack shrinks
                    // first, then credits rise by price × qty, for example 3 at 50 gives +150.
                    if (frm.SellItem(citem, ref price, ref qty, owner))
                    {
                        RemoveCount(citem, qty);
                        Updated(citem, credits, credits + price * qty);
                    }
                }
            }
            else if (sender == btnRemove && citem != null)
            {
                if (MessageBox.Show(tr("Remove", "Remove \"{0}\"?", citem.Name), tr("RemoveTitle", "Remove Equipment"), MessageBoxButtons.YesNo) == DialogResult.Yes)
                {
                    // Removing the full Count always drops the entry from the list.
                    RemoveCount(citem, citem.Count);
                    Updated(citem);
                }
            }
            else if (sender == btnSplit && citem != null)
            {
                using (frmSplitStack frm = new frmSplitStack())
                {
                    // The dialog works on items directly and may add the split-off stack to it.
                    // Updated runs afterwards either way to refresh the grid.
                    frm.SplitStack(citem, items, owner);
                }
                Updated(citem);
            }
            else if (sender == btnAttach && citem != null)
                Attach(citem, credits);
            else if (sender == btnDetach && citem != null)
            {
                // Only attachments that are not built in and whose refAttach is set are offered
                // for removal.
                List<ItemAttachment> attached = citem.PurchasedAttachments.FindAll(cia => !cia.BuiltIn && cia.refAttach != null).ConvertAll(cia => cia.refAttach);
                using (frmChooseAttachment frm = new frmChooseAttachment())
                {
                    frm.FormTitle = tr("Detach", "Remove Attachment");
                    ItemAttachment att = frm.ChooseAttachment(citem, citem.refItem, myData, null, attached, owner, true, 1, true);
                    if (att != null)
                    {
                        citem.RemoveAttachment(att);
                        Updated(citem);
                    }
                }
            }
            else if (sender == btnTransfer)
                Transfer(owner);
            else if (sender == btnStat && citem != null)
            {
                // The items here belong to no character. The options chosen in the dialog are kept
                // as the next default.
                StatBlockParams parms = MySettings.DefStatblockParams ?? new StatBlockParams();
                using (frmStatBitmap frm = new frmStatBitmap())
                {
                    frm.DoStatblock(citem, parms, owner, null);
                }
                // The dialog's parameters are written back even if it was cancelled.
                MySettings.DefStatblockParams = parms;
            }
            MyGlobals.Collect();
        }

        private void RemoveCount(CharModdableItem citem, int qty)
        {
            // A qty equal to or above the stack size removes the whole entry. For example, with
            // Count 3, selling 2 leaves 1, while selling 3 or 5 removes it.
            if (qty >= citem.Count)
                items.Remove(citem);
            else
                citem.Count -= qty;
        }

        /// <summary>
        /// Picks a catalogue item, buys it when credits are kept (asking the price and quantity)
        /// or asks only the quantity, and adds it: items without hard points join an unmodified
        /// stack of the same item unless stacking is turned off.
        /// </summary>
        private void AddItem(ModdableItem kind, string title, int credits)
        {
            IWin32Window owner = FindForm();
            ModdableItem item;
            using (frmChooseItem frm = new frmChooseItem())
            {
                // A cancelled chooser yields no items, so FirstOrDefault returns null and nothing
                // is added.
                item = frm.ChooseItems(myData, 1, kind, "", title, null, owner).FirstOrDefault();
            }
            if (item == null)
                return;

            int price = item.Price;
            int qty = 1;
            if (credits >= 0)
            {
                using (frmSellItem frm = new frmSellItem())
                {
                    if (!frm.PurchaseItem(item, ref price, ref qty, owner, item.HP == 0))
                        return;
                }
                // The whole purchase must fit the snapshot of credits. For example, price 400 ×
                // qty 3 = 1200 against 1000 credits is refused.
                if (price * qty > credits)
                {
                    MessageBox.Show(tr("NoCredits", "There are not enough credits to buy this."), tr("NoCreditsTitle", "Not Enough Credits"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            else if (item.HP == 0)
            {
                using (frmGetQuantity frm = new frmGetQuantity())
                {
                    qty = frm.GetQuantity(tr("HowMany", "HOW MANY?"), 1000, owner, 1, true);
                }
                if (qty == 0)
                    return;
            }

            // The check uses the catalogue item's base Encumbrance. With total 8, capacity 10,
            // Encumbrance 2 and qty 2, the new total would be 12 > 10, so the purchase is refused.
            if (EnforceEncumbrance)
            {
                int encTotal = -1, encCap = -1;
                AvailableEncumbrance?.Invoke(this, ref encTotal, ref encCap);
                if (encCap >= 0 && encTotal + item.Encumbrance * qty > encCap)
                {
                    MessageBox.Show(tr("TooHeavy", "This would go over the encumbrance capacity."), tr("TooHeavyTitle", "Too Much Encumbrance"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }

            CharModdableItem citem = null;
            // An entry is reused only if it has the same catalogue Key, TotalHP of 0 and an empty
            // Rename. A renamed or modded copy gets a new entry.
            if (item.HP == 0 && !MySettings.NoStack)
                citem = items.Find(ii => ii.refItem != null && ii.refItem.Key == item.Key && ii.TotalHP == 0 && ii.Rename.Length == 0);
            if (citem == null)
            {
                citem = item is Weapon ? new CharWeapon() : item is Armor ? (CharModdableItem)new CharArmor() : new CharGear();
                citem.ItemKey = item.Key;
                citem.refItem = item;
                // Count starts at 0 because the quantity is added below, the same way for a new
                // entry and a reused one.
                citem.Count = 0;
                citem.Held = true;
                items.Add(citem);
            }
            citem.Count += qty;
            // When credits are not kept, the unchanged -1 is passed as the new amount, so no
            // CreditsUpdated fires.
            Updated(citem, credits, credits >= 0 ? credits - price * qty : credits);
        }

        /// <summary>
        /// Installs an attachment that fits the item. A mod that asks for one of the weapon's
        /// active qualities asks for it here.
        /// </summary>
        private void Attach(CharModdableItem citem, int credits)
        {
            IWin32Window owner = FindForm();
            // These strings are compared against ItemAttachment.Type, so they must match the
            // catalogue's values exactly.
            string type = citem is CharWeapon ? "Weapon" : citem is CharArmor ? "Armor" : "Gear";
            List<ItemAttachment> atts = myData.ItemAttachments.FindAll(aa => !aa.Hidden && aa.Type == type && aa.CanBeInstalled(citem));
            ItemAttachment att;
            using (frmChooseAttachment frm = new frmChooseAttachment())
            {
                frm.FormTitle = tr("Attach", "Add Attachment");
                att = frm.ChooseAttachment(citem, citem.refItem, myData, null, atts, owner, false, 1, credits < 0);
            }
            if (att == null)
                return;
            // The attachment is priced once per item in the stack. For example, an attachment
            // costing 500 on a stack of 3 gives 1500, which is then checked against credits as a
            // whole.
            int price = att.Price * citem.Count;
            int qty = 1;
            if (credits >= 0)
            {
                using (frmSellItem frm = new frmSellItem())
                {
                    if (!frm.PurchaseChanges(citem, ref price, ref qty, owner))
                        return;
                }
                if (price > credits)
                {
                    MessageBox.Show(tr("NoCredits", "There are not enough credits to buy this."), tr("NoCreditsTitle", "Not Enough Credits"), MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    return;
                }
            }
            // The attachment is installed before any quality prompt, because the prompt reads the
            // installed record's mods. Each weapon mod whose descriptor has ChooseActiveQuality
            // set opens its own dialog.
            CharItemAttachment cia = citem.PurchaseAttachment(att);
            if (citem is CharWeapon)
            {
                foreach (ItemDescInfo idi in cia.AllMods)
                {
                    ItemDescriptor id = myData.GetDescriptor(idi);
                    if (id != null && id.ChooseActiveQuality)
                    {
                        using (frmGetActiveQuality frm = new frmGetActiveQuality())
                        {
                            frm.GetActiveQuality(myData, citem as CharWeapon, idi);
                        }
                    }
                }
            }
            // Only the final price is subtracted; qty from the purchase dialog does not multiply
            // it here.
            Updated(citem, credits, credits >= 0 ? credits - price : credits);
        }

        /// <summary>
        /// Moves items between this owner and the others the host names, then hands the result
        /// back to the host to store.
        /// </summary>
        private void Transfer(IWin32Window owner)
        {
            TransferSource dest = null;
            List<TransferSource> sources = new List<TransferSource>();
            // The host fills in dest and adds the other owners to sources. Missing either one ends
            // the transfer with a message.
            GetTransferInfo?.Invoke(this, ref dest, sources);
            if (dest == null || sources.Count == 0)
            {
                MessageBox.Show(tr("NoTransfer", "There is nothing to transfer equipment with."), tr("NoTransferTitle", "Transfer Equipment"), MessageBoxButtons.OK, MessageBoxIcon.Information);
                return;
            }
            using (frmTransferEquipment frm = new frmTransferEquipment())
            {
                // The host gets the lists back only when the dialog confirms; on cancel, nothing
                // is handed back.
                if (frm.TransferEquipment(sources, dest, owner))
                    PutTransferInfo?.Invoke(this, ref dest, sources);
            }
        }
    }
}
