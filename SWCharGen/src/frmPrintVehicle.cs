/*
 * Lays out a printable sheet for one vehicle on the panBackground panel and turns it into a
 * sequence of page bitmaps. PrintVehicle and CreateVehicleSheet both store the vehicle and the
 * drawing surface and hook the header table's cell painting; the first then shows the form and
 * hands off to the inherited StartPrinting, the second detaches panBackground and yields pages
 * from GeneratePages directly. GeneratePages fills the header table, then DoVehiclePages stacks a
 * stat block and a run of list controls down the surface, capturing a bitmap whenever a control
 * would pass the limit from GetBottom. The running vertical position currTop and the list of
 * controls on the current page are shared by DoVehiclePages, AddPage and CheckAddPage, and each
 * page's controls are removed and disposed once it has been captured. Space left at the foot of a
 * page is filled by the notes box from AddNotes, or the box is hidden when it cannot fit.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;


namespace SWCharGen
{
    public class frmPrintVehicle : PrintForm
    {
        /// <summary>
        /// Vehicle being printed. Both entry points set it before any layout runs, and every method
        /// that fills labels or lists reads it.
        /// </summary>
        private CharVehicle cveh;
        /// <summary>
        /// Surface that controls are added to and that page bitmaps are captured from; its Bottom
        /// also sets the page limit in GetBottom. Both entry points point it at panBackground.
        /// </summary>
        private Control ctlBackground;
        private System.ComponentModel.IContainer components = null;
        private System.Windows.Forms.Panel panMain;
        private System.Windows.Forms.Panel panBackground;
        private System.Windows.Forms.TableLayoutPanel tablayDesc;
        private System.Windows.Forms.Label lblNameTitle;
        private System.Windows.Forms.Label lblModelTitle;
        private System.Windows.Forms.Label lblCatTitle;
        private System.Windows.Forms.Label lblName;
        private System.Windows.Forms.Label lblCostRarTitle;
        private System.Windows.Forms.Label lblCategory;
        private System.Windows.Forms.Label lblModel;
        private System.Windows.Forms.Label lblCost;
        private System.Windows.Forms.Label lblHP;
        private System.Windows.Forms.Label lblHPTitle;
        private System.Windows.Forms.Label lblHullTitle;
        private System.Windows.Forms.Label lblType;
        private System.Windows.Forms.Panel panNotesBot;
        private System.Windows.Forms.Panel panNotesMid;
        private System.Windows.Forms.Panel panNotesTop;
        private System.Windows.Forms.Label lblNotesTitle;
        private PictureBox picRestricted;

        public frmPrintVehicle()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Runs after the base closing logic, then releases images held by the form's controls and
        /// calls MyGlobals.Collect. PrintVehicle closes the form itself once StartPrinting returns,
        /// so this runs at the end of every print.
        /// </summary>
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            base.OnFormClosing(e);

            MyGlobals.ReleaseImages(this);
            MyGlobals.Collect();
        }

        /// <summary>
        /// cveh and ctlBackground must be set before StartPrinting, because the layout methods
        /// dereference both. The title joins the vehicle's own name, its model and its type; for
        /// name "Hawk", model "Courier" and type "Freighter" it is "Hawk - Courier (Freighter)".
        /// </summary>
        public void PrintVehicle(CharVehicle cveh, IWin32Window parent)
        {
            this.cveh = cveh;

            ctlBackground = panBackground;

            SetAllEvents();

            base.Show();

            string title = cveh.Name + " - " + cveh.refVehicle.Name + " (" + cveh.refVehicle.Type + ")";
            base.StartPrinting(title, parent);

            Close();
        }

        /// <summary>
        /// An iterator, so none of this runs until the caller starts enumerating. Unlike
        /// PrintVehicle it also stores sheetStyle and calls PrepareForm before any layout is done.
        /// </summary>
        public IEnumerable<Bitmap> CreateVehicleSheet(CharVehicle cveh, StyleChangeArgs.SheetStyleEnum sheetStyle)
        {
            this.cveh = cveh;

            this.sheetStyle = sheetStyle;

            ctlBackground = panBackground;

            SetAllEvents();

            PrepareForm();

            // panBackground is taken out of its designer parent for the length of the run and made
            // visible; oldParent is kept so it can be put back. The re-add happens only when
            // enumeration runs past the last page.
            Control oldParent = panBackground.Parent;
            oldParent.Controls.Remove(panBackground);

            panBackground.Visible = true;

            foreach (Bitmap image in GeneratePages())
                yield return image;

            oldParent.Controls.Add(panBackground);
        }

        public override IEnumerable<Bitmap> GeneratePages()
        {
            // Places the header first, as the restricted icon is set beside it.
            SetTop(bw);
            // Must come before DoVehiclePages, because GetTop reads tablayDesc.Bottom, which
            // depends on the Top that SetTop has just assigned.
            DoDescription();

            foreach (Bitmap page in DoVehiclePages())
                yield return page;
        }

        /// <summary>
        /// Fills the header table from cveh and refVehicle, then sizes the value labels to their
        /// columns and places the restricted icon beside the cost.
        /// </summary>
        private void DoDescription()
        {
            lblCategory.Text = cveh.refVehicle.CategoryList;

            // Cost and rarity share one label. A TotalValue of 25000 with rarity 4 gives
            // "25,000/4"; the N0 group separator follows the current culture.
            lblCost.Text = cveh.TotalValue.ToString("N0") + "/" + cveh.refVehicle.Rarity.ToString();

            // Both hard-point counts are shown only when they differ. For total 6 and remaining 2
            // the text is "Total: 6, Remaining: 2", using the translated format from tr; when they
            // are equal it is just the total.
            if (cveh.TotalHP != cveh.RemainingHP)
                lblHP.Text = tr("Total", "Total: {0}, Remaining: {1}", new object[] { cveh.TotalHP.ToString(), cveh.RemainingHP.ToString() });
            else
                lblHP.Text = String.Format("{0}", cveh.TotalHP);

            lblModel.Text = cveh.refVehicle.Name;

            lblName.Text = cveh.Name;

            lblType.Text = cveh.refVehicle.Type;
            // Columns 1 and 3 are the value columns, where the designer places lblName, lblModel,
            // lblCategory and lblType. Each label is fitted to the width of its own column.
            MyGlobals.EnsureLabelSize(lblName, tablayDesc.GetColumnWidths()[1]);
            MyGlobals.EnsureLabelSize(lblModel, tablayDesc.GetColumnWidths()[1]);
            MyGlobals.EnsureLabelSize(lblCategory, tablayDesc.GetColumnWidths()[3]);
            MyGlobals.EnsureLabelSize(lblType, tablayDesc.GetColumnWidths()[3]);

            // SendToBack puts the icon behind its siblings in panBackground's z-order. Its
            // visibility follows refItem.Restricted, not refVehicle.
            picRestricted.SendToBack();
            picRestricted.Visible = cveh.refItem.Restricted;
            // lblCost's position is relative to the table, so tablayDesc's Left and Top are added to
            // place the icon in panBackground coordinates, 4 units right of the cost text.
            picRestricted.Left = tablayDesc.Left + lblCost.Right + ScaleWidth(4);
            // Centres the icon vertically on the cost text. With lblCost 33 high and the icon 32
            // high, integer division gives an offset of (33-32)/2 = 0.
            picRestricted.Top = tablayDesc.Top + lblCost.Top + (lblCost.Height - picRestricted.Height) / 2;
        }

        /// <summary>
        /// Every section below follows one pattern. A list control is created, added to
        /// ctlBackground and to currCtls, and given the height left (GetBottom minus currTop) and a
        /// start row. The code treats the returned row as the next start row, and a negative value
        /// as the end of the list. When the control returns its own start row, nothing fitted: the
        /// page is flushed and the same rows are retried on a fresh page.
        /// </summary>
        private IEnumerable<Bitmap> DoVehiclePages()
        {
            // Controls placed on the current page. AddPage and CheckAddPage dispose and clear them
            // once a page is captured; the final cleanup handles whatever remains.
            List<Control> currCtls = new List<Control>();

            // Resets the header position and background before the first free y is read from
            // GetTop.
            SetTop(bw);
            int currTop = GetTop();

            VehicleStatBlock ctlVehStatBlock = new VehicleStatBlock();
            ctlBackground.Controls.Add(ctlVehStatBlock);
            currCtls.Add(ctlVehStatBlock);
            ctlVehStatBlock.Initialize(cveh, bw, false);
            // Each control is centred horizontally. currTop then moves to its bottom plus a scaled
            // 10-unit gap.
            ctlVehStatBlock.Left = (ctlBackground.Width - ctlVehStatBlock.Width) / 2;
            ctlVehStatBlock.Top = currTop;
            currTop = ctlVehStatBlock.Bottom + ScaleHeight(10);

            int row = 0;
            do
            {
                VehicleActionsCtl ctlActions = new VehicleActionsCtl();
                ctlBackground.Controls.Add(ctlActions);
                currCtls.Add(ctlActions);

                int nexRow = ctlActions.Initialize(cveh, bw, GetBottom(bw) - currTop, row);
                // Nothing fitted. AddPage removes the empty control, draws notes from its Top and
                // captures the page. It then resets currTop to GetTop, so the retry gets a full
                // page of height.
                if (nexRow == row)
                {
                    yield return AddPage(currCtls, ref currTop, ctlActions);
                    ctlActions = new VehicleActionsCtl();
                    nexRow = ctlActions.Initialize(cveh, bw, GetBottom(bw) - currTop, row);
                    ctlBackground.Controls.Add(ctlActions);
                    currCtls.Add(ctlActions);
                }

                ctlActions.Left = (ctlBackground.Width - ctlActions.Width) / 2;
                ctlActions.Top = currTop;
                currTop = ctlActions.Bottom + ScaleHeight(10);

                // If the placed control still runs past GetBottom, CheckAddPage moves it onto a
                // new page and returns the finished one; otherwise it returns null and nothing is
                // yielded.
                Bitmap bkup = CheckAddPage(ctlActions, currCtls, ref currTop);
                if (bkup != null)
                    yield return bkup;

                // This is a do-while, so the actions section always places at least one control.
                // The sections after it run only when their source has entries.
                row = nexRow;
            }
            while (row >= 0);

            // Weapon groups, drawn with the same split-across-pages loop. cveh is passed as the
            // last argument.
            if (cveh.WeaponGroups.Count > 0)
            {
                int subrow = 0;
                do
                {
                    CharCtlTalents ctlTalents = new CharCtlTalents();
                    ctlBackground.Controls.Add(ctlTalents);
                    currCtls.Add(ctlTalents);

                    int nexsubrow = ctlTalents.Initialize(cveh.WeaponGroups, bw, GetBottom(bw) - currTop, subrow, cveh);
                    if (nexsubrow == subrow)
                    {
                        yield return AddPage(currCtls, ref currTop, ctlTalents);
                        ctlTalents = new CharCtlTalents();
                        nexsubrow = ctlTalents.Initialize(cveh.WeaponGroups, bw, GetBottom(bw) - currTop, subrow, cveh);
                        ctlBackground.Controls.Add(ctlTalents);
                        currCtls.Add(ctlTalents);
                    }

                    ctlTalents.Left = (ctlBackground.Width - ctlTalents.Width) / 2;
                    ctlTalents.Top = currTop;
                    currTop = ctlTalents.Bottom + ScaleHeight(10);

                    Bitmap bkup = CheckAddPage(ctlTalents, currCtls, ref currTop);
                    if (bkup != null)
                        yield return bkup;

                    subrow = nexsubrow;
                }
                while (subrow >= 0);
            }

            // Usable attachments, drawn with the same loop and the same arguments as the weapon
            // groups.
            if (cveh.UsableAttachments.Count > 0)
            {
                int subrow = 0;
                do
                {
                    CharCtlTalents ctlTalents = new CharCtlTalents();
                    ctlBackground.Controls.Add(ctlTalents);
                    currCtls.Add(ctlTalents);

                    int nexsubrow = ctlTalents.Initialize(cveh.UsableAttachments, bw, GetBottom(bw) - currTop, subrow, cveh);
                    if (nexsubrow == subrow)
                    {
                        yield return AddPage(currCtls, ref currTop, ctlTalents);
                        ctlTalents = new CharCtlTalents();
                        nexsubrow = ctlTalents.Initialize(cveh.UsableAttachments, bw, GetBottom(bw) - currTop, subrow, cveh);
                        ctlBackground.Controls.Add(ctlTalents);
                        currCtls.Add(ctlTalents);
                    }

                    ctlTalents.Left = (ctlBackground.Width - ctlTalents.Width) / 2;
                    ctlTalents.Top = currTop;
                    currTop = ctlTalents.Bottom + ScaleHeight(10);

                    Bitmap bkup = CheckAddPage(ctlTalents, currCtls, ref currTop);
                    if (bkup != null)
                        yield return bkup;

                    subrow = nexsubrow;
                }
                while (subrow >= 0);
            }

            // Vehicle talents. These pass false where the two sections above pass cveh.
            if (cveh.VehicleTalents.Count > 0)
            {
                int subrow = 0;
                do
                {
                    CharCtlTalents ctlTalents = new CharCtlTalents();
                    ctlBackground.Controls.Add(ctlTalents);
                    currCtls.Add(ctlTalents);

                    int nexsubrow = ctlTalents.Initialize(cveh.VehicleTalents, bw, GetBottom(bw) - currTop, subrow, false);
                    if (nexsubrow == subrow)
                    {
                        yield return AddPage(currCtls, ref currTop, ctlTalents);
                        ctlTalents = new CharCtlTalents();
                        nexsubrow = ctlTalents.Initialize(cveh.VehicleTalents, bw, GetBottom(bw) - currTop, subrow, false);
                        ctlBackground.Controls.Add(ctlTalents);
                        currCtls.Add(ctlTalents);
                    }

                    ctlTalents.Left = (ctlBackground.Width - ctlTalents.Width) / 2;
                    ctlTalents.Top = currTop;
                    currTop = ctlTalents.Bottom + ScaleHeight(10);

                    Bitmap bkup = CheckAddPage(ctlTalents, currCtls, ref currTop);
                    if (bkup != null)
                        yield return bkup;

                    subrow = nexsubrow;
                }
                while (subrow >= 0);
            }


            // This filter only decides whether the ordnance section is drawn at all. It counts
            // non-innate CharWeapon entries whose refWeap is both Ordnance and of Type "Vehicle".
            // The control itself receives the whole AllEquipment list.
            if (cveh.AllEquipment.FindAll(delegate(CharModdableItem ww)
            {
                if (ww is CharWeapon)
                {
                    CharWeapon cw = ww as CharWeapon;
                    if (cw.Innate)
                        return false;
                    else if (cw.refWeap.Ordnance && cw.refWeap.Type == "Vehicle")
                        return true;
                    else
                        return false;
                }
                else
                    return false;
            }).Count > 0)
            {
                int subrow = 0;
                do
                {
                    CharCtlTalents ctlTalents = new CharCtlTalents();
                    ctlBackground.Controls.Add(ctlTalents);
                    currCtls.Add(ctlTalents);

                    int nexsubrow = ctlTalents.Initialize<CharWeapon>(cveh.AllEquipment, null, tr("Ordnance", "ORDNANCE"), bw, GetBottom(bw) - currTop, subrow, true);
                    if (nexsubrow == subrow)
                    {
                        yield return AddPage(currCtls, ref currTop, ctlTalents);

                        ctlTalents = new CharCtlTalents();
                        nexsubrow = ctlTalents.Initialize<CharWeapon>(cveh.AllEquipment, null, tr("Ordnance", "ORDNANCE"), bw, GetBottom(bw) - currTop, subrow, true);
                        ctlBackground.Controls.Add(ctlTalents);
                        currCtls.Add(ctlTalents);
                    }

                    ctlTalents.Left = (ctlBackground.Width - ctlTalents.Width) / 2;
                    ctlTalents.Top = currTop;
                    currTop = ctlTalents.Bottom + ScaleHeight(10);

                    Bitmap bkup = CheckAddPage(ctlTalents, currCtls, ref currTop);
                    if (bkup != null)
                        yield return bkup;

                    subrow = nexsubrow;
                }
                while (subrow >= 0);
            }

            // Non-innate weapons that are neither Ordnance nor of Type "Vehicle" open the
            // stored-weapons section. Non-weapon equipment never counts toward it.
            if (cveh.AllEquipment.FindAll(delegate(CharModdableItem ww)
            {
                if (ww is CharWeapon)
                {
                    CharWeapon cw = ww as CharWeapon;
                    if (cw.Innate)
                        return false;
                    else if (cw.refWeap.Ordnance || cw.refWeap.Type == "Vehicle")
                        return false;
                    else
                        return true;
                }
                else
                    return false;
            }).Count > 0)
            {
                int subrow = 0;
                do
                {
                    CharCtlTalents ctlTalents = new CharCtlTalents();
                    ctlBackground.Controls.Add(ctlTalents);
                    currCtls.Add(ctlTalents);

                    int nexsubrow = ctlTalents.Initialize<CharWeapon>(cveh.AllEquipment, null, tr("Weapons", "STORED WEAPONS"), bw, GetBottom(bw) - currTop, subrow, false, true);
                    if (nexsubrow == subrow)
                    {
                        yield return AddPage(currCtls, ref currTop, ctlTalents);

                        ctlTalents = new CharCtlTalents();
                        nexsubrow = ctlTalents.Initialize<CharWeapon>(cveh.AllEquipment, null, tr("Weapons", "STORED WEAPONS"), bw, GetBottom(bw) - currTop, subrow, false, true);
                        ctlBackground.Controls.Add(ctlTalents);
                        currCtls.Add(ctlTalents);
                    }

                    ctlTalents.Left = (ctlBackground.Width - ctlTalents.Width) / 2;
                    ctlTalents.Top = currTop;
                    currTop = ctlTalents.Bottom + ScaleHeight(10);

                    Bitmap bkup = CheckAddPage(ctlTalents, currCtls, ref currTop);
                    if (bkup != null)
                        yield return bkup;

                    subrow = nexsubrow;
                }
                while (subrow >= 0);
            }

            // The stored-armor section appears when any CharArmor entry exists. As with the
            // weapons, the full AllEquipment list goes to Initialize<CharArmor>.
            if (cveh.AllEquipment.FindAll(delegate(CharModdableItem ww) { return ww is CharArmor; }).Count > 0)
            {
                int subrow = 0;
                do
                {
                    CharCtlTalents ctlTalents = new CharCtlTalents();
                    ctlBackground.Controls.Add(ctlTalents);
                    currCtls.Add(ctlTalents);

                    int nexsubrow = ctlTalents.Initialize<CharArmor>(cveh.AllEquipment, null, tr("Armor", "STORED ARMOR"), bw, GetBottom(bw) - currTop, subrow, false, true);
                    if (nexsubrow == subrow)
                    {
                        yield return AddPage(currCtls, ref currTop, ctlTalents);

                        ctlTalents = new CharCtlTalents();
                        nexsubrow = ctlTalents.Initialize<CharArmor>(cveh.AllEquipment, null, tr("Armor", "STORED ARMOR"), bw, GetBottom(bw) - currTop, subrow, false, true);
                        ctlBackground.Controls.Add(ctlTalents);
                        currCtls.Add(ctlTalents);
                    }

                    ctlTalents.Left = (ctlBackground.Width - ctlTalents.Width) / 2;
                    ctlTalents.Top = currTop;
                    currTop = ctlTalents.Bottom + ScaleHeight(10);

                    Bitmap bkup = CheckAddPage(ctlTalents, currCtls, ref currTop);
                    if (bkup != null)
                        yield return bkup;

                    subrow = nexsubrow;
                }
                while (subrow >= 0);
            }

            // The stored-gear section appears when any CharGear entry exists.
            if (cveh.AllEquipment.FindAll(delegate(CharModdableItem ww) { return ww is CharGear; }).Count > 0)
            {
                int subrow = 0;
                do
                {
                    CharCtlTalents ctlTalents = new CharCtlTalents();
                    ctlBackground.Controls.Add(ctlTalents);
                    currCtls.Add(ctlTalents);

                    int nexsubrow = ctlTalents.Initialize<CharGear>(cveh.AllEquipment, null, tr("Gear", "STORED GEAR"), bw, GetBottom(bw) - currTop, subrow, false, true);
                    if (nexsubrow == subrow)
                    {
                        yield return AddPage(currCtls, ref currTop, ctlTalents);

                        ctlTalents = new CharCtlTalents();
                        nexsubrow = ctlTalents.Initialize<CharGear>(cveh.AllEquipment, null, tr("Gear", "STORED GEAR"), bw, GetBottom(bw) - currTop, subrow, false, true);
                        ctlBackground.Controls.Add(ctlTalents);
                        currCtls.Add(ctlTalents);
                    }

                    ctlTalents.Left = (ctlBackground.Width - ctlTalents.Width) / 2;
                    ctlTalents.Top = currTop;
                    currTop = ctlTalents.Bottom + ScaleHeight(10);

                    Bitmap bkup = CheckAddPage(ctlTalents, currCtls, ref currTop);
                    if (bkup != null)
                        yield return bkup;

                    subrow = nexsubrow;
                }
                while (subrow >= 0);
            }

            // The last page always gets the notes box, sized from currTop to the page limit.
            // Refresh makes pending painting happen before the surface is captured.
            AddNotes(currTop, GetBottom(bw), bw);
            ctlBackground.Refresh();
            yield return GetControlBitmap(ctlBackground);

            // Runs only when the consumer asks for an element after the last page, as a foreach
            // that finishes does. It disposes every control still on the surface.
            foreach (Control ctl in currCtls)
            {
                ctlBackground.Controls.Remove(ctl);
                MyGlobals.ReleaseImages(ctl);
                ctl.Dispose();
            }
            MyGlobals.Collect();

            yield break;
        }

        /// <summary>
        /// First free y below the header: tablayDesc.Bottom plus a scaled 10-unit gap. Each new
        /// page starts here.
        /// </summary>
        private int GetTop()
        {
            return tablayDesc.Bottom + ScaleHeight(10);
        }

        /// <summary>
        /// With a background, the header sits at a scaled 152 (the designer's y for tablayDesc)
        /// over the default background image. Without one, it moves to the very top of a plain
        /// white surface.
        /// </summary>
        private void SetTop(bool bw)
        {
            if (!UseBackground)
            {
                tablayDesc.Top = 0;
                ctlBackground.BackgroundImage = null;
                ctlBackground.BackColor = Color.White;
            }
            else
            {
                tablayDesc.Top = ScaleHeight(152);
                ctlBackground.BackgroundImage = Properties.Resources.DefaultBackground;
                ctlBackground.BackColor = Color.Transparent;
            }
        }

        /// <summary>
        /// Lowest y a list control may reach. The margin below is a scaled 30 or 135, and the
        /// RedPanel image height plus 10 is kept free as well. For Bottom 1968 at 1:1 scale with no
        /// background, this is 1968 - 30 - 10 = 1928, minus the image height.
        /// </summary>
        private int GetBottom(bool bw)
        {
            int nMaxY = 0;
            if (!UseBackground)
                nMaxY = ctlBackground.Bottom - ScaleHeight(30);
            else
                nMaxY = ctlBackground.Bottom - ScaleHeight(135);

            return (nMaxY - Properties.Resources.RedPanel.Height - ScaleHeight(10));
        }

        /// <summary>
        /// Fits the three-part notes box between start and end, or hides all three parts when it
        /// does not fit. The middle panel is first reset to its image height, so the fit test uses
        /// the smallest possible box. With top 111, bottom 112 and a middle image 24 high, the
        /// block needs 247 units, and spaceDelta must reach at least that.
        /// </summary>
        private void AddNotes(int start, int end, bool bw)
        {
            panNotesMid.Height = panNotesMid.BackgroundImage.Height;
            int spaceDelta = end - start - ScaleHeight(10);
            int blockSize = panNotesTop.Height + panNotesBot.Height + panNotesMid.Height;
            if (blockSize > spaceDelta)
            {
                panNotesTop.Visible = false;
                panNotesMid.Visible = false;
                panNotesBot.Visible = false;
                return;
            }

            // Top sits 5 scaled units below start and the bottom part 5 above end. The middle
            // panel then stretches to fill the gap between them.
            panNotesTop.Top = start + ScaleHeight(5);
            panNotesTop.Left = ctlBackground.Width / 2 - panNotesTop.Width / 2;

            panNotesBot.Top = end - ScaleHeight(5) - panNotesBot.Height;
            panNotesBot.Left = panNotesTop.Left;

            panNotesMid.Left = panNotesTop.Left;
            panNotesMid.Top = panNotesTop.Top + panNotesTop.Height;
            panNotesMid.Height = panNotesBot.Top - panNotesMid.Top;

            // Swaps in the black-and-white images and a black title for bw output; otherwise it
            // uses the colour images with a white title.
            if (bw)
            {
                lblNotesTitle.ForeColor = Color.Black;
                panNotesTop.BackgroundImage = Properties.Resources.NotesTopBW;
                panNotesMid.BackgroundImage = Properties.Resources.NotesMidBW;
                panNotesBot.BackgroundImage = Properties.Resources.NotesBotBW;
            }
            else
            {
                lblNotesTitle.ForeColor = Color.White;
                panNotesTop.BackgroundImage = Properties.Resources.NotesTop;
                panNotesMid.BackgroundImage = Properties.Resources.NotesMid;
                panNotesBot.BackgroundImage = Properties.Resources.NotesBot;
            }

            panNotesBot.Visible = true;
            panNotesTop.Visible = true;
            panNotesMid.Visible = true;
        }

        /// <summary>
        /// Finishes the current page. If remCtl is given, it is taken off the surface first and the
        /// notes start at its Top. Because it is still in currCtls, the loop below disposes it too.
        /// A start of 0 skips the notes. After capture the page's controls are disposed and
        /// cleared, and currTop is reset for the next page.
        /// </summary>
        private Bitmap AddPage(List<Control> currCtls, ref int currTop, Control remCtl = null)
        {
            int remTop = currTop;
            if (remCtl != null)
            {
                remTop = remCtl.Top;
                ctlBackground.Controls.Remove(remCtl);
                MyGlobals.ReleaseImages(remCtl);
            }
            if (remTop != 0)
                AddNotes(remTop, GetBottom(bw), bw);

            // Capture happens before any disposal, so the bitmap holds every control that is still
            // attached.
            Bitmap page = GetControlBitmap(ctlBackground);

            foreach (Control ctl in currCtls)
            {
                ctlBackground.Controls.Remove(ctl);
                MyGlobals.ReleaseImages(ctl);
                ctl.Dispose();
            }
            MyGlobals.Collect();
            currCtls.Clear();

            currTop = GetTop();

            return page;
        }

        /// <summary>
        /// When testCtl ends below the page limit, it is detached and kept alive, the page is
        /// captured with notes from its Top, and the rest are disposed. testCtl is then placed at
        /// the top of the fresh page as the only entry in currCtls. Otherwise AddNotes(1, 2) yields
        /// a negative space, which always hides the notes box so it cannot show under later
        /// controls.
        /// </summary>
        private Bitmap CheckAddPage(Control testCtl, List<Control> currCtls, ref int currTop)
        {
            Bitmap page = null;

            int nMaxY = GetBottom(bw);

            if (testCtl.Bottom > nMaxY)
            {
                ctlBackground.Controls.Remove(testCtl);
                currCtls.Remove(testCtl);
                AddNotes(testCtl.Top, GetBottom(bw), bw);
                page = GetControlBitmap(ctlBackground);

                foreach (Control ctl in currCtls)
                {
                    ctlBackground.Controls.Remove(ctl);
                    MyGlobals.ReleaseImages(ctl);
                    ctl.Dispose();
                }
                MyGlobals.Collect();
                currCtls.Clear();

                // Only this path calls SetTop before recomputing the first free y.
                SetTop(bw);
                currTop = GetTop();

                ctlBackground.Controls.Add(testCtl);
                testCtl.Top = currTop;
                testCtl.Left = (ctlBackground.Width - testCtl.Width) / 2;
                currTop = testCtl.Bottom + ScaleHeight(10);
                currCtls.Add(testCtl);
            }
            else
                AddNotes(1, 2, bw);

            return page;
        }

        private void AddToPages(List<Bitmap> pages, Bitmap page)
        {
            if (page != null)
                pages.Add(page);
        }

        /// <summary>
        /// Both entry points call this to hook the cell painting of the header table.
        /// </summary>
        private void SetAllEvents()
        {
            tablayDesc.CellPaint += TableLayoutCellPaint;
        }

        /// <summary>
        /// Draws a 2-pixel line along the bottom of each header cell in lblNameTitle's colour
        /// (DimGray in the designer). Both GDI objects are disposed before the handler returns.
        /// </summary>
        private void TableLayoutCellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            Brush textBrush = new SolidBrush(lblNameTitle.ForeColor);
            Pen blackPen = new Pen(textBrush, 2);
            e.Graphics.DrawLine(blackPen, e.CellBounds.Left, e.CellBounds.Bottom-1, e.CellBounds.Right, e.CellBounds.Bottom-1);
            textBrush.Dispose();
            blackPen.Dispose();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. Sizes are pixels at 96 DPI with DPI autoscaling. The 1451x1968
        /// panBackground is the page surface and sits inside the scrolling panMain.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrintVehicle));
            this.panMain = new System.Windows.Forms.Panel();
            this.panBackground = new System.Windows.Forms.Panel();
            this.picRestricted = new System.Windows.Forms.PictureBox();
            this.panNotesBot = new System.Windows.Forms.Panel();
            this.panNotesMid = new System.Windows.Forms.Panel();
            this.panNotesTop = new System.Windows.Forms.Panel();
            this.lblNotesTitle = new System.Windows.Forms.Label();
            this.tablayDesc = new System.Windows.Forms.TableLayoutPanel();
            this.lblNameTitle = new System.Windows.Forms.Label();
            this.lblModelTitle = new System.Windows.Forms.Label();
            this.lblName = new System.Windows.Forms.Label();
            this.lblCostRarTitle = new System.Windows.Forms.Label();
            this.lblModel = new System.Windows.Forms.Label();
            this.lblCost = new System.Windows.Forms.Label();
            this.lblCatTitle = new System.Windows.Forms.Label();
            this.lblHullTitle = new System.Windows.Forms.Label();
            this.lblCategory = new System.Windows.Forms.Label();
            this.lblType = new System.Windows.Forms.Label();
            this.lblHPTitle = new System.Windows.Forms.Label();
            this.lblHP = new System.Windows.Forms.Label();
            this.panMain.SuspendLayout();
            this.panBackground.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.picRestricted)).BeginInit();
            this.panNotesTop.SuspendLayout();
            this.tablayDesc.SuspendLayout();
            this.SuspendLayout();
            // panMain
            this.panMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.panMain.AutoScroll = true;
            this.panMain.Controls.Add(this.panBackground);
            this.panMain.Location = new System.Drawing.Point(12, 8);
            this.panMain.Name = "panMain";
            this.panMain.Size = new System.Drawing.Size(1310, 698);
            this.panMain.TabIndex = 116;
            // panBackground
            this.panBackground.BackColor = System.Drawing.Color.Transparent;
            this.panBackground.BackgroundImage = global::SWCharGen.Properties.Resources.DefaultBackground;
            this.panBackground.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panBackground.Controls.Add(this.picRestricted);
            this.panBackground.Controls.Add(this.panNotesBot);
            this.panBackground.Controls.Add(this.panNotesMid);
            this.panBackground.Controls.Add(this.panNotesTop);
            this.panBackground.Controls.Add(this.tablayDesc);
            this.panBackground.Location = new System.Drawing.Point(0, 0);
            this.panBackground.Name = "panBackground";
            this.panBackground.Size = new System.Drawing.Size(1451, 1968);
            this.panBackground.TabIndex = 0;
            // picRestricted
            this.picRestricted.Image = global::SWCharGen.Properties.Resources.Restricted;
            this.picRestricted.Location = new System.Drawing.Point(981, 317);
            this.picRestricted.Name = "picRestricted";
            this.picRestricted.Size = new System.Drawing.Size(32, 32);
            this.picRestricted.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.picRestricted.TabIndex = 10;
            this.picRestricted.TabStop = false;
            this.picRestricted.Visible = false;
            // panNotesBot
            this.panNotesBot.BackColor = System.Drawing.Color.Transparent;
            this.panNotesBot.BackgroundImage = global::SWCharGen.Properties.Resources.NotesBot;
            this.panNotesBot.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panNotesBot.Location = new System.Drawing.Point(60, 1018);
            this.panNotesBot.Name = "panNotesBot";
            this.panNotesBot.Size = new System.Drawing.Size(1326, 112);
            this.panNotesBot.TabIndex = 9;
            // panNotesMid
            this.panNotesMid.BackColor = System.Drawing.Color.Transparent;
            this.panNotesMid.BackgroundImage = global::SWCharGen.Properties.Resources.NotesMid;
            this.panNotesMid.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panNotesMid.Location = new System.Drawing.Point(64, 974);
            this.panNotesMid.Name = "panNotesMid";
            this.panNotesMid.Size = new System.Drawing.Size(1326, 24);
            this.panNotesMid.TabIndex = 7;
            // panNotesTop
            this.panNotesTop.BackColor = System.Drawing.Color.Transparent;
            this.panNotesTop.BackgroundImage = global::SWCharGen.Properties.Resources.NotesTop;
            this.panNotesTop.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panNotesTop.Controls.Add(this.lblNotesTitle);
            this.panNotesTop.Location = new System.Drawing.Point(64, 838);
            this.panNotesTop.Name = "panNotesTop";
            this.panNotesTop.Size = new System.Drawing.Size(1326, 111);
            this.panNotesTop.TabIndex = 8;
            // lblNotesTitle
            this.lblNotesTitle.BackColor = System.Drawing.Color.Transparent;
            this.lblNotesTitle.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNotesTitle.ForeColor = System.Drawing.Color.White;
            this.lblNotesTitle.Location = new System.Drawing.Point(586, 5);
            this.lblNotesTitle.Name = "lblNotesTitle";
            this.lblNotesTitle.Size = new System.Drawing.Size(152, 26);
            this.lblNotesTitle.TabIndex = 2;
            this.lblNotesTitle.Text = "NOTES";
            this.lblNotesTitle.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // tablayDesc
            this.tablayDesc.BackColor = System.Drawing.Color.Transparent;
            this.tablayDesc.ColumnCount = 4;
            this.tablayDesc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 20F));
            this.tablayDesc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tablayDesc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 16F));
            this.tablayDesc.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle(System.Windows.Forms.SizeType.Percent, 32F));
            this.tablayDesc.Controls.Add(this.lblNameTitle, 0, 0);
            this.tablayDesc.Controls.Add(this.lblModelTitle, 0, 1);
            this.tablayDesc.Controls.Add(this.lblName, 1, 0);
            this.tablayDesc.Controls.Add(this.lblCostRarTitle, 2, 2);
            this.tablayDesc.Controls.Add(this.lblModel, 1, 1);
            this.tablayDesc.Controls.Add(this.lblCost, 3, 2);
            this.tablayDesc.Controls.Add(this.lblCatTitle, 2, 0);
            this.tablayDesc.Controls.Add(this.lblHullTitle, 2, 1);
            this.tablayDesc.Controls.Add(this.lblCategory, 3, 0);
            this.tablayDesc.Controls.Add(this.lblType, 3, 1);
            this.tablayDesc.Controls.Add(this.lblHPTitle, 0, 2);
            this.tablayDesc.Controls.Add(this.lblHP, 1, 2);
            this.tablayDesc.Location = new System.Drawing.Point(72, 152);
            this.tablayDesc.Name = "tablayDesc";
            this.tablayDesc.RowCount = 3;
            this.tablayDesc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tablayDesc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tablayDesc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Percent, 33.33333F));
            this.tablayDesc.RowStyles.Add(new System.Windows.Forms.RowStyle(System.Windows.Forms.SizeType.Absolute, 20F));
            this.tablayDesc.Size = new System.Drawing.Size(1300, 112);
            this.tablayDesc.TabIndex = 4;
            // lblNameTitle
            this.lblNameTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblNameTitle.AutoSize = true;
            this.lblNameTitle.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblNameTitle.ForeColor = System.Drawing.Color.DimGray;
            this.lblNameTitle.Location = new System.Drawing.Point(3, 8);
            this.lblNameTitle.Name = "lblNameTitle";
            this.lblNameTitle.Size = new System.Drawing.Size(91, 29);
            this.lblNameTitle.TabIndex = 0;
            this.lblNameTitle.Text = "NAME:";
            // lblModelTitle
            this.lblModelTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblModelTitle.AutoSize = true;
            this.lblModelTitle.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModelTitle.ForeColor = System.Drawing.Color.DimGray;
            this.lblModelTitle.Location = new System.Drawing.Point(3, 45);
            this.lblModelTitle.Name = "lblModelTitle";
            this.lblModelTitle.Size = new System.Drawing.Size(107, 29);
            this.lblModelTitle.TabIndex = 2;
            this.lblModelTitle.Text = "MODEL:";
            // lblName
            this.lblName.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblName.AutoSize = true;
            this.lblName.Font = new System.Drawing.Font("Candara", 20.25F, ((System.Drawing.FontStyle)((System.Drawing.FontStyle.Bold | System.Drawing.FontStyle.Italic))), System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblName.Location = new System.Drawing.Point(263, 4);
            this.lblName.Name = "lblName";
            this.lblName.Size = new System.Drawing.Size(0, 33);
            this.lblName.TabIndex = 5;
            // lblCostRarTitle
            this.lblCostRarTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCostRarTitle.AutoSize = true;
            this.lblCostRarTitle.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCostRarTitle.ForeColor = System.Drawing.Color.DimGray;
            this.lblCostRarTitle.Location = new System.Drawing.Point(679, 83);
            this.lblCostRarTitle.Name = "lblCostRarTitle";
            this.lblCostRarTitle.Size = new System.Drawing.Size(179, 29);
            this.lblCostRarTitle.TabIndex = 10;
            this.lblCostRarTitle.Text = "COST/RARITY:";
            // lblModel
            this.lblModel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblModel.AutoSize = true;
            this.lblModel.Font = new System.Drawing.Font("Candara", 20.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblModel.Location = new System.Drawing.Point(263, 41);
            this.lblModel.Name = "lblModel";
            this.lblModel.Size = new System.Drawing.Size(0, 33);
            this.lblModel.TabIndex = 13;
            // lblCost
            this.lblCost.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCost.AutoSize = true;
            this.lblCost.Font = new System.Drawing.Font("Candara", 20.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCost.Location = new System.Drawing.Point(887, 79);
            this.lblCost.Name = "lblCost";
            this.lblCost.Size = new System.Drawing.Size(0, 33);
            this.lblCost.TabIndex = 18;
            // lblCatTitle
            this.lblCatTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCatTitle.AutoSize = true;
            this.lblCatTitle.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCatTitle.ForeColor = System.Drawing.Color.DimGray;
            this.lblCatTitle.Location = new System.Drawing.Point(679, 8);
            this.lblCatTitle.Name = "lblCatTitle";
            this.lblCatTitle.Size = new System.Drawing.Size(149, 29);
            this.lblCatTitle.TabIndex = 4;
            this.lblCatTitle.Text = "CATEGORY:";
            // lblHullTitle
            this.lblHullTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblHullTitle.AutoSize = true;
            this.lblHullTitle.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHullTitle.ForeColor = System.Drawing.Color.DimGray;
            this.lblHullTitle.Location = new System.Drawing.Point(679, 45);
            this.lblHullTitle.Name = "lblHullTitle";
            this.lblHullTitle.Size = new System.Drawing.Size(153, 29);
            this.lblHullTitle.TabIndex = 11;
            this.lblHullTitle.Text = "HULL TYPE:";
            // lblCategory
            this.lblCategory.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblCategory.AutoSize = true;
            this.lblCategory.Font = new System.Drawing.Font("Candara", 20.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblCategory.Location = new System.Drawing.Point(887, 4);
            this.lblCategory.Name = "lblCategory";
            this.lblCategory.Size = new System.Drawing.Size(0, 33);
            this.lblCategory.TabIndex = 14;
            // lblType
            this.lblType.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblType.AutoSize = true;
            this.lblType.Font = new System.Drawing.Font("Candara", 20.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblType.Location = new System.Drawing.Point(887, 41);
            this.lblType.Name = "lblType";
            this.lblType.Size = new System.Drawing.Size(0, 33);
            this.lblType.TabIndex = 20;
            // lblHPTitle
            this.lblHPTitle.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblHPTitle.AutoSize = true;
            this.lblHPTitle.Font = new System.Drawing.Font("Arial", 18F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHPTitle.ForeColor = System.Drawing.Color.DimGray;
            this.lblHPTitle.Location = new System.Drawing.Point(3, 83);
            this.lblHPTitle.Name = "lblHPTitle";
            this.lblHPTitle.Size = new System.Drawing.Size(184, 29);
            this.lblHPTitle.TabIndex = 12;
            this.lblHPTitle.Text = "HARD POINTS:";
            // lblHP
            this.lblHP.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.lblHP.AutoSize = true;
            this.lblHP.Font = new System.Drawing.Font("Candara", 20.25F, System.Drawing.FontStyle.Italic, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblHP.Location = new System.Drawing.Point(263, 79);
            this.lblHP.Name = "lblHP";
            this.lblHP.Size = new System.Drawing.Size(0, 33);
            this.lblHP.TabIndex = 19;
            // frmPrintVehicle
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(1334, 718);
            this.Controls.Add(this.panMain);
            this.DoubleBuffered = true;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "frmPrintVehicle";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.Manual;
            this.Text = "frmPrintVehicle";
            this.panMain.ResumeLayout(false);
            this.panBackground.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.picRestricted)).EndInit();
            this.panNotesTop.ResumeLayout(false);
            this.tablayDesc.ResumeLayout(false);
            this.tablayDesc.PerformLayout();
            this.ResumeLayout(false);

        }
    }
}
