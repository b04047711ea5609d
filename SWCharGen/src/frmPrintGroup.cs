/*
 * Lays out a group's summary (name, campaign, base, notes, credits, contribution rank and
 * last-change date) and its member, destiny, obligation, duty, morality, equipment and vehicle
 * lists on a tall background panel, and captures that panel as page bitmaps for printing.
 * PrintGroup stores the group, loader and options, hooks the table's cell painter, shows the form,
 * passes a file name to StartPrinting and then closes the form. GeneratePages is a lazy iterator:
 * it fills the description, yields the sheet pages from DoSheet, then the vehicle and base sheets
 * produced by separate print forms. DoSheet stacks controls downward from a running top, records
 * every control it adds in a list so each page flush can remove and dispose them, and splits each
 * list section across pages by asking a fresh control to fill the remaining height, starting from
 * a given index.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Collections.Generic;


namespace SWCharGen
{
    public partial class frmPrintGroup : PrintForm
    {
        //-----------------------------------------------------------------------
        // Constructors
        //-----------------------------------------------------------------------
        #region Constructors
        public frmPrintGroup()
        {
            // Builds the designer layout; it must run before any label, panel or table cell is
            // touched.
            InitializeComponent();
        }
        #endregion

        //-----------------------------------------------------------------------
        // Overridden Functions
        //-----------------------------------------------------------------------
        #region Overridden Functions

        //---------------------------------------
        // OnFormClosing()
        //
        #region OnClosing()
        protected override void OnFormClosing(FormClosingEventArgs e)
        {
            // The base handler runs first. After it, images held by this form's controls are
            // released and MyGlobals.Collect is called, because page rendering leaves large
            // bitmaps behind.
            base.OnFormClosing(e);

            MyGlobals.ReleaseImages(this);

            MyGlobals.Collect();
        }
        #endregion

        #endregion

        //-----------------------------------------------------------------------
        // Public Functions
        //-----------------------------------------------------------------------
        #region Public Functions

        //---------------------------------------
        // PrintGroup()
        //
        #region PrintGroup()
        
        private Group gr;
        /// <summary>
        /// Passed on to the member, obligation, duty and morality controls. Like gr and parms, it
        /// is set by PrintGroup and must be in place before GeneratePages is enumerated.
        /// </summary>
        private GroupListLoader grLoad;
        private SelectCharParams parms;
        private bool IgnoreStarObOptions;
        private bool IgnoreMoralityForce;

        /// <summary>
        /// State is stored before SetAllEvents and Show so that any page generation started by
        /// StartPrinting reads this group. The file name joins name and campaign, e.g. "Rebels" and
        /// "Core" give "Rebels (Core)". Closing the form at the end runs the image release in
        /// OnFormClosing.
        /// </summary>
        public void PrintGroup(Group gr, GroupListLoader grLoad, IWin32Window parent, SelectCharParams parms)
        {
            this.gr = gr;
            this.parms = parms;
            this.grLoad = grLoad;
              

            SetAllEvents();

            Show();
            
            String fn = gr.Name + " (" + gr.Campaign + ")";

            StartPrinting(fn, parent);

            this.Close();
        }

        #endregion

        #endregion

        //-----------------------------------------------------------------------
        // Private Functions
        //-----------------------------------------------------------------------
        #region Private Functions

        private void DoDescription()
        {
            lblGroup.Text = gr.Name;
            lblCampaign.Text = gr.Campaign;
            lblBase.Text = gr.Base;
            lblNotes.Text = gr.Notes;
            // "{0:n0}" adds group separators and drops decimals, e.g. 12500 becomes "12,500" under
            // an English culture.
            lblCredits.Text = String.Format("{0:n0}", gr.Credits);
            lblContRank.Text = gr.ContributionRank.ToString();

            // tr looks up the "LastModified" key, falling back to the given format, and the
            // formatted LastChanged value fills {0}.
            lblModifyDate.Text = tr("LastModified", "Last Modified: {0}", MyGlobals.FormattedDateTime(gr.LastChanged));

            // Group, campaign and base get the current width of column 1, the 45% value column
            // beside the titles. Notes is sized with no width argument even though it spans three
            // columns.
            MyGlobals.EnsureLabelSize(lblGroup, tablayDesc.GetColumnWidths()[1]);
            MyGlobals.EnsureLabelSize(lblCampaign, tablayDesc.GetColumnWidths()[1]);
            MyGlobals.EnsureLabelSize(lblBase, tablayDesc.GetColumnWidths()[1]);
            MyGlobals.EnsureLabelSize(lblNotes);
        }

        /// <summary>
        /// With no background, the description table moves to the very top and the panel turns
        /// plain white. With the background, the table sits a scaled 152 down and the default image
        /// is restored with a transparent panel colour.
        /// </summary>
        private void SetTop(bool bw)
        {
            if (UseBackground == false)
            {
                tablayDesc.Top = 0;
                panBackground.BackgroundImage = null;
                panBackground.BackColor = Color.White;
            }
            else
            {
                tablayDesc.Top = ScaleHeight(152);
                panBackground.BackgroundImage = Properties.Resources.DefaultBackground;
                panBackground.BackColor = Color.Transparent;
            }
        }

        private int GetTop()
        {
            // List content starts 10 scaled units below the description table, so SetTop has to
            // run first for this value to match the current mode.
            return tablayDesc.Bottom + ScaleHeight(10);
        }

        //-------------------------------------------
        // GeneratePages()
        //
        #region OnGeneratePages()

        public override IEnumerable<Bitmap> GeneratePages()
        {
            // The labels must be filled before DoSheet captures anything, because the description
            // table is part of every sheet bitmap. As an iterator, none of this runs until the
            // caller starts enumerating.
            DoDescription();

            foreach (Bitmap b in DoSheet())
                yield return b;

            foreach (Bitmap b in DoVehicles())
                yield return b;

            foreach (Bitmap b in DoBases())
                yield return b;
        }

        #endregion

        private IEnumerable<Bitmap> DoVehicles()
        {
            // A single frmPrintVehicle is reused for every vehicle. The using block disposes it
            // even if the consumer stops enumerating early, since disposing an iterator runs its
            // pending using blocks. Collect, however, runs only after a full enumeration.
            if (gr.Vehicles.Count > 0 && parms.IncludeVehicles)
            {
                using (frmPrintVehicle frm = new frmPrintVehicle())
                {
                    foreach (CharVehicle ch in gr.Vehicles)
                    {
                        foreach (Bitmap b in frm.CreateVehicleSheet(ch, sheetStyle))
                            yield return b;
                    }
                    frm.Close();
                }
                MyGlobals.Collect();
            }
        }

        private IEnumerable<Bitmap> DoBases()
        {
            if (gr.Bases.Count > 0 && parms.IncludeBases)
            {
                // Same pattern as DoVehicles, except that each base sheet also receives the group
                // and the print options.
                using (frmPrintBase frm = new frmPrintBase())
                {
                    foreach (CharBase ch in gr.Bases)
                    {
                        foreach (Bitmap b in frm.CreateBaseSheet(ch, gr, parms, sheetStyle))
                            yield return b;
                    }
                    frm.Close();
                }
                MyGlobals.Collect();
            }
        }


        private IEnumerable<Bitmap> DoSheet()
        { 
            // Holds every control placed on panBackground for the current page. Each flush in
            // AddPage or CheckAddPage removes and disposes these controls and clears the list, so
            // a control added without being recorded here would survive onto later pages.
            List<Control> addedCtls = new List<Control>();
            Bitmap bTmp = null;

            // SetTop runs before GetTop and GetBottom, because both depend on where the
            // description table sits and on the background mode.
            SetTop(bw);
            int top = GetTop();

            int bot;

            // Picks the black-and-white or colour notes artwork before any page is captured.
            SetStyle(bw);


            // The member block is always the first control on the first page. It is centred
            // horizontally, and top advances by its height plus a scaled gap of 10, which uses
            // ScaleWidth rather than ScaleHeight.
            GroupCtlMembers groupMem = new GroupCtlMembers();
            groupMem.Initialize(gr, grLoad, bw, parms.ShowMemberDetails);
            panBackground.Controls.Add(groupMem);
            addedCtls.Add(groupMem);
            groupMem.Left = (panBackground.Width - groupMem.Width) / 2;
            groupMem.Top = top;
            top += groupMem.Height + ScaleWidth(10);

            // bot is the lowest y available for list content. When destiny is shown, its control
            // is anchored to the page bottom and bot is raised above it. For example, with
            // GetBottom 1700, a destiny height of 200 and a scaled gap of 10, destiny starts at
            // 1500 and bot becomes 1490.
            bot = GetBottom(bw);
            if (parms.IncludeDestiny)
            {
                GroupCtlDestiny groupDes = new GroupCtlDestiny();
                groupDes.Initialize(bw);
                panBackground.Controls.Add(groupDes);
                addedCtls.Add(groupDes);
                groupDes.Left = (panBackground.Width - groupMem.Width) / 2;
                groupDes.Top = GetBottom(bw) - groupDes.Height;
                bot = GetBottom(bw) - groupDes.Height - ScaleHeight(10);
            }

            //Obligation list
            if (gr.TotalObligation > 0 && parms.IncludeObligation)
            {
                // Each list section repeats this loop. InitializeOb fills a control from
                // startIndex within bot - top pixels and returns the next start index; a negative
                // value ends the loop. If the returned index equals startIndex, nothing fit, so
                // the page is flushed and a new control retries with the full height of a fresh
                // page.
                int startIndex = 0;
                int newStartIndex;
                do
                {
                    GroupCtlObligation ctlOb = new GroupCtlObligation();
                    panBackground.Controls.Add(ctlOb);
                    addedCtls.Add(ctlOb);
                    newStartIndex = ctlOb.InitializeOb(gr, grLoad, bw, bot - top, startIndex);
                    if (newStartIndex == startIndex)
                    {
                        // AddPage takes the empty control off the panel, captures the page and
                        // resets top. bot is reset without the destiny reduction, because the
                        // destiny control was disposed with that page.
                        yield return AddPage(addedCtls, ref top, ctlOb);
                        bot = GetBottom(bw);

                        ctlOb = new GroupCtlObligation();
                        addedCtls.Add(ctlOb);
                        panBackground.Controls.Add(ctlOb);

                        newStartIndex = ctlOb.InitializeOb(gr, grLoad, bw, bot - top, startIndex);

                    }
                    // The control is centred and placed, and top moves 10 scaled units below it.
                    // CheckAddPage then tests whether its bottom crosses GetBottom. If it does,
                    // the page is captured without it and the control moves to the top of a new
                    // page.
                    ctlOb.Left = (panBackground.Width - ctlOb.Width) / 2;
                    ctlOb.Top = top;
                    top = ctlOb.Bottom + ScaleHeight(10);
                    if ((bTmp = CheckAddPage(ctlOb, addedCtls, ref top)) != null)
                    {
                        yield return bTmp;
                        bot = GetBottom(bw);
                    }

                    // The next control continues from the first entry that the previous one did
                    // not show.
                    startIndex = newStartIndex;
                }
                while (startIndex >= 0);
            }

            //Duty List
            if (gr.TotalDuty > 0 || gr.ContributionRank > 0)
                if (parms.IncludeDuty)
                {

                    // This section runs when the group has any duty or a contribution rank above
                    // zero, so a rank alone is enough even with zero total duty. IncludeZeroDuty
                    // is passed on to the control.
                    int startIndex = 0;
                    int newStartIndex;
                    do
                    {
                        GroupCtlObligation ctlOb = new GroupCtlObligation();
                        panBackground.Controls.Add(ctlOb);
                        addedCtls.Add(ctlOb);
                        newStartIndex = ctlOb.InitializeDut(gr, grLoad, bw, bot - top, startIndex, parms.IncludeZeroDuty);

                        if (newStartIndex == startIndex)
                        {

                            yield return AddPage(addedCtls, ref top, ctlOb);
                            bot = GetBottom(bw);

                            ctlOb = new GroupCtlObligation();
                            addedCtls.Add(ctlOb);
                            panBackground.Controls.Add(ctlOb);

                            newStartIndex = ctlOb.InitializeDut(gr, grLoad, bw, bot - top, startIndex, parms.IncludeZeroDuty);

                        }
                        ctlOb.Left = (panBackground.Width - ctlOb.Width) / 2;
                        ctlOb.Top = top;
                        top = ctlOb.Bottom + ScaleHeight(10);
                        if ((bTmp = CheckAddPage(ctlOb, addedCtls, ref top)) != null)
                        {
                            yield return bTmp;
                            bot = GetBottom(bw);
                        }

                        startIndex = newStartIndex;
                    }
                    while (startIndex >= 0);
                }


            //Morality List
            if (gr.TotalMorality > 0 && parms.IncludeMorality)
            {
                // Morality reuses the obligation control type through InitializeMor, with the same
                // paging steps.
                int startIndex = 0;
                int newStartIndex;
                do
                {
                    GroupCtlObligation ctlMor = new GroupCtlObligation();
                    panBackground.Controls.Add(ctlMor);
                    addedCtls.Add(ctlMor);
                    newStartIndex = ctlMor.InitializeMor(gr, grLoad, bw, bot - top, startIndex);

                    if (newStartIndex == startIndex)
                    {

                        yield return AddPage(addedCtls, ref top, ctlMor);
                        bot = GetBottom(bw);

                        ctlMor = new GroupCtlObligation();
                        addedCtls.Add(ctlMor);
                        panBackground.Controls.Add(ctlMor);

                        newStartIndex = ctlMor.InitializeMor(gr, grLoad, bw, bot - top, startIndex);
                    }
                    ctlMor.Left = (panBackground.Width - ctlMor.Width) / 2;
                    ctlMor.Top = top;
                    top = ctlMor.Bottom + ScaleHeight(10);
                    if ((bTmp = CheckAddPage(ctlMor, addedCtls, ref top)) != null)
                    {
                        yield return bTmp;
                        bot = GetBottom(bw);
                    }

                    startIndex = newStartIndex;
                }
                while (startIndex >= 0);
            }



            //Base Equip
            if (gr.Bases.Count > 0 && parms.IncludeEquipment)
            {
                // Base equipment is listed from the group's bases directly, using the talent-style
                // control.
                int startIndex = 0;
                int newStartIndex;
                do
                {
                    CharCtlTalents ctlEquipB = new CharCtlTalents();
                    panBackground.Controls.Add(ctlEquipB);
                    addedCtls.Add(ctlEquipB);

                    newStartIndex = ctlEquipB.Initialize(gr.Bases, bw, bot - top, startIndex);

                    if (newStartIndex == startIndex)
                    {
                        yield return AddPage(addedCtls, ref top, ctlEquipB);
                        bot = GetBottom(bw);

                        ctlEquipB = new CharCtlTalents();
                        addedCtls.Add(ctlEquipB);
                        panBackground.Controls.Add(ctlEquipB);
                        newStartIndex = ctlEquipB.Initialize(gr.Bases, bw, bot - top, startIndex);
                    }
                    ctlEquipB.Left = (panBackground.Width - ctlEquipB.Width) / 2;
                    ctlEquipB.Top = top;
                    top = ctlEquipB.Bottom + ScaleHeight(10);
                    if ((bTmp = CheckAddPage(ctlEquipB, addedCtls, ref top)) != null)
                    {
                        yield return bTmp;
                        bot = GetBottom(bw);
                    }

                    startIndex = newStartIndex;
                }
                while (startIndex >= 0);
            }






            //NPC Equip
            if ((gr.Bases.Exists(bs => bs.AllNPCs.Count > 0)) && parms.IncludeEquipment)
            {
                //Add the NPC equip to a master list of advesaries
                List<Adversary> advs = new List<Adversary>();
                // Gathers the NPCs of every base into one list. Each adversary's FileName is
                // overwritten with its base name, or with the localized "<No Name>" when the base
                // name is empty, before the list is displayed.
                foreach (CharBase bs in gr.Bases)
                    foreach (Adversary adv in bs.AllNPCs)
                    {
                        adv.FileName = (bs.Name.Length > 0 ? bs.Name : tr("NoName", "<No Name>"));
                        advs.Add(adv);
                    }
                //Display like talents
                int startIndex = 0;
                int newStartIndex;
                do
                {
                    CharCtlTalents ctlEquipNPC = new CharCtlTalents();
                    panBackground.Controls.Add(ctlEquipNPC);
                    addedCtls.Add(ctlEquipNPC);

                    newStartIndex = ctlEquipNPC.Initialize(advs, bw, bot - top, startIndex);

                    if (newStartIndex == startIndex)
                    {
                        // Here bot is reset after the new control is created rather than before.
                        // That is harmless, because bot is only read in the Initialize call that
                        // follows.
                        yield return AddPage(addedCtls, ref top, ctlEquipNPC);
                        ctlEquipNPC = new CharCtlTalents();
                        bot = GetBottom(bw);
                        addedCtls.Add(ctlEquipNPC);
                        panBackground.Controls.Add(ctlEquipNPC);
                        newStartIndex = ctlEquipNPC.Initialize(advs, bw, bot - top, startIndex);
                    }
                    ctlEquipNPC.Left = (panBackground.Width - ctlEquipNPC.Width) / 2;
                    ctlEquipNPC.Top = top;
                    top = ctlEquipNPC.Bottom + ScaleHeight(10);
                    if ((bTmp = CheckAddPage(ctlEquipNPC, addedCtls, ref top)) != null)
                    {
                        yield return bTmp;
                        bot = GetBottom(bw);
                    }

                    startIndex = newStartIndex;
                }
                while (startIndex >= 0);
            }



            //Weapons
            if (gr.AllEquipment.FindAll(ch => ch is CharWeapon && ((CharWeapon)ch).Innate == false).Count > 0 && parms.IncludeEquipment)
            {
                // The entry test counts only weapons whose Innate flag is false. The type argument
                // CharWeapon is what separates this section's call from the armor and gear
                // sections, which pass the same AllEquipment list.
                int startIndex = 0;
                int newStartIndex;
                do
                {
                    CharCtlTalents ctlWeapons = new CharCtlTalents();
                    panBackground.Controls.Add(ctlWeapons);
                    addedCtls.Add(ctlWeapons);

                    string title = tr("Weapons", "GROUP WEAPONS");

                    // The title is looked up once per loop pass and reused if the control is
                    // recreated after a page flush.
                    newStartIndex = ctlWeapons.Initialize<CharWeapon>(gr.AllEquipment, null, title, bw, bot - top, startIndex, false, true);

                    if (newStartIndex == startIndex)
                    {
                        yield return AddPage(addedCtls, ref top, ctlWeapons);
                        bot = GetBottom(bw);

                        ctlWeapons = new CharCtlTalents();
                        addedCtls.Add(ctlWeapons);
                        panBackground.Controls.Add(ctlWeapons);
                        newStartIndex = ctlWeapons.Initialize<CharWeapon>(gr.AllEquipment, null, title, bw, bot - top, startIndex, false, true);

                    }
                    ctlWeapons.Left = (panBackground.Width - ctlWeapons.Width) / 2;
                    ctlWeapons.Top = top;
                    top = ctlWeapons.Bottom + ScaleHeight(10);
                    if ((bTmp = CheckAddPage(ctlWeapons, addedCtls, ref top)) != null)
                    {
                        yield return bTmp;
                        bot = GetBottom(bw);
                    }

                    startIndex = newStartIndex;
                }
                while (startIndex >= 0);

            }

            //Armor
            if (gr.AllEquipment.FindAll(ch => ch is CharArmor).Count > 0 && parms.IncludeEquipment)
            {
                int startIndex = 0;
                int newStartIndex;
                do
                {
                    CharCtlTalents ctlArmor = new CharCtlTalents();
                    panBackground.Controls.Add(ctlArmor);
                    addedCtls.Add(ctlArmor);

                    string title = tr("Armor", "GROUP ARMOR");

                    newStartIndex = ctlArmor.Initialize<CharArmor>(gr.AllEquipment, null, title, bw, bot - top, startIndex, false, true);

                    if (newStartIndex == startIndex)
                    {
                        yield return AddPage(addedCtls, ref top, ctlArmor);
                        bot = GetBottom(bw);

                        ctlArmor = new CharCtlTalents();
                        addedCtls.Add(ctlArmor);
                        panBackground.Controls.Add(ctlArmor);
                        newStartIndex = ctlArmor.Initialize<CharArmor>(gr.AllEquipment, null, title, bw, bot - top, startIndex, false, true);

                    }
                    ctlArmor.Left = (panBackground.Width - ctlArmor.Width) / 2;
                    ctlArmor.Top = top;
                    top = ctlArmor.Bottom + ScaleHeight(10);
                    if ((bTmp = CheckAddPage(ctlArmor, addedCtls, ref top)) != null)
                    {
                        yield return bTmp;
                        bot = GetBottom(bw);
                    }

                    startIndex = newStartIndex;
                }
                while (startIndex >= 0);

            }

            //Gear
            if (gr.AllEquipment.FindAll(ch => ch is CharGear).Count > 0 && parms.IncludeEquipment)
            {
                int startIndex = 0;
                int newStartIndex;
                do
                {
                    CharCtlTalents ctlGear = new CharCtlTalents();
                    panBackground.Controls.Add(ctlGear);
                    addedCtls.Add(ctlGear);

                    string title = tr("Gear", "GROUP GEAR");

                    newStartIndex = ctlGear.Initialize<CharGear>(gr.AllEquipment, null, title, bw, bot - top, startIndex, false, true);

                    if (newStartIndex == startIndex)
                    {
                        yield return AddPage(addedCtls, ref top, ctlGear);
                        bot = GetBottom(bw);

                        ctlGear = new CharCtlTalents();
                        addedCtls.Add(ctlGear);
                        panBackground.Controls.Add(ctlGear);
                        newStartIndex = ctlGear.Initialize<CharGear>(gr.AllEquipment, null, title, bw, bot - top, startIndex, false, true);

                    }
                    ctlGear.Left = (panBackground.Width - ctlGear.Width) / 2;
                    ctlGear.Top = top;
                    top = ctlGear.Bottom + ScaleHeight(10);
                    if ((bTmp = CheckAddPage(ctlGear, addedCtls, ref top)) != null)
                    {
                        yield return bTmp;
                        bot = GetBottom(bw);
                    }

                    startIndex = newStartIndex;
                }
                while (startIndex >= 0);

            }

            //Vehicles
            if (gr.Vehicles.Count > 0 && parms.IncludeEquipment)
            {
                int startIndex = 0;
                int newStartIndex;
                do
                {
                    CharCtlTalents ctlVehEquip = new CharCtlTalents();
                    panBackground.Controls.Add(ctlVehEquip);
                    addedCtls.Add(ctlVehEquip);

                    string title = tr("Vehicles", "GROUP VEHICLES");

                    // Vehicles are listed from gr.Vehicles, and the last flag is false here,
                    // unlike the three equipment sections. The full vehicle sheets come later from
                    // DoVehicles.
                    newStartIndex = ctlVehEquip.Initialize<CharVehicle>(gr.Vehicles, null, title, bw, bot - top, startIndex, false, false);

                    if (newStartIndex == startIndex)
                    {
                        yield return AddPage(addedCtls, ref top, ctlVehEquip);
                        bot = GetBottom(bw);

                        ctlVehEquip = new CharCtlTalents();
                        addedCtls.Add(ctlVehEquip);
                        panBackground.Controls.Add(ctlVehEquip);
                        newStartIndex = ctlVehEquip.Initialize<CharVehicle>(gr.Vehicles, null, title, bw, bot - top, startIndex, false, false);

                    }
                    ctlVehEquip.Left = (panBackground.Width - ctlVehEquip.Width) / 2;
                    ctlVehEquip.Top = top;
                    top = ctlVehEquip.Bottom + ScaleHeight(10);
                    if ((bTmp = CheckAddPage(ctlVehEquip, addedCtls, ref top)) != null)
                    {
                        yield return bTmp;
                        bot = GetBottom(bw);
                    }

                    startIndex = newStartIndex;
                }
                while (startIndex >= 0);
            }

            //Notes
            AddNotes(top, bot);

            // The notes box fills whatever space remains on the last page. Refresh repaints the
            // panel before GetControlBitmap captures it.
            panBackground.Refresh();
            yield return GetControlBitmap(panBackground);



            //Finish

            foreach (Control c in addedCtls)
            {
                // This cleanup runs only when the consumer asks for another item after the last
                // page, because code after a final yield executes only on the next MoveNext.
                panBackground.Controls.Remove(c);
                MyGlobals.ReleaseImages(c);
                c.Dispose();
            }

            MyGlobals.Collect();

        }

        private int GetBottom(bool bw)
        {
            // The margin is 30 scaled units without the background and 115 with it. The RedPanel
            // image height and another 10 are then subtracted. For example, if ScaleHeight returns
            // its input and the image is 40 high, background mode on a 1968-high panel gives 1968
            // − 115 − 40 − 10 = 1803.
            int rv = 0;

            if (UseBackground == false)
                rv = panBackground.Bottom - ScaleHeight(30);            //Allow a little extra margin
            else
                rv = panBackground.Bottom - ScaleHeight(115);

            return rv - Properties.Resources.RedPanel.Height - ScaleHeight(10);
        }

        private Bitmap AddPage(List<Control> currCtls, ref int currTop, Control remCtl = null)
        {
            Bitmap bRV;
            // The control that fit nothing is taken off the panel so it does not appear in the
            // capture. It stays in currCtls and is disposed with the rest below.
            if (remCtl != null)
            {
                panBackground.Controls.Remove(remCtl);
                MyGlobals.ReleaseImages(remCtl);
            }

            // If a destiny control is on this page, the notes box ends a scaled 10 above it.
            // Otherwise it runs down to the page bottom.
            Control ctlDest = currCtls.Find(cc => cc is GroupCtlDestiny);
            if (ctlDest == null)
                AddNotes(currTop, GetBottom(bw));
            else
                AddNotes(currTop, GetBottom(bw) - ctlDest.Height - ScaleHeight(10));

            bRV = GetControlBitmap(panBackground);
            
            foreach (Control c in currCtls)
            {
                panBackground.Controls.Remove(c);
                MyGlobals.ReleaseImages(c);
                c.Dispose();
            }

            MyGlobals.Collect();

            currCtls.Clear();
            // Resets the caller's running top to the start position on the next page; callers must
            // also reset bot themselves.
            currTop = GetTop();

            return bRV;
        }

        private Bitmap CheckAddPage(Control testCtl, List<Control> currCtls, ref int currTop)
        {
            // Returns null when testCtl fits, and in that case changes nothing.
            Bitmap bRV = null;
            int bottom = GetBottom(bw);
            if (testCtl.Bottom > bottom)
            {
                panBackground.Controls.Remove(testCtl);
                // The overflowing control is detached and left out of the disposal loop, so it
                // survives into the next page, where it becomes the first recorded control.
                currCtls.Remove(testCtl);

                Control ctlDest = currCtls.Find(cc => cc is GroupCtlDestiny);
                if (ctlDest == null)
                    AddNotes(currTop, GetBottom(bw));
                else
                    AddNotes(currTop, GetBottom(bw) - ctlDest.Height - ScaleHeight(10));

                bRV = GetControlBitmap(panBackground);
                
                foreach (Control c in currCtls)
                {
                    panBackground.Controls.Remove(c);
                    MyGlobals.ReleaseImages(c);
                    c.Dispose();
                }

                MyGlobals.Collect();

                currCtls.Clear();
                // SetTop is applied again before GetTop so that the new page starts from the
                // current table position.
                SetTop(bw);
                currTop = GetTop();

                panBackground.Controls.Add(testCtl);
                testCtl.Top = currTop;
                testCtl.Left = (panBackground.Width - testCtl.Width) / 2;
                // The caller's top ends up below the moved control, so the next control stacks
                // under it on the new page.
                currTop = testCtl.Bottom + ScaleHeight(10);
                currCtls.Add(testCtl);

            }

            return bRV;
        }




        //----------------------------------------
        // SetStyle()
        //
        #region SetStyle()
        private void SetStyle(bool bw)
        {
            // Only the notes title is recoloured; it is black on black-and-white pages and white
            // on colour ones.
            List<Label> lbls = new List<Label> { lblNotesTitle };

            if (bw)
            {
                foreach (Label lbl in lbls)
                    lbl.ForeColor = Color.Black;

                panNotesBot.BackgroundImage = Properties.Resources.NotesBotBW;
                panNotesMid.BackgroundImage = Properties.Resources.NotesMidBW;
                panNotesTop.BackgroundImage = Properties.Resources.NotesTopBW;
            }
            else
            {
                foreach (Label lbl in lbls)
                    lbl.ForeColor = Color.White;

                panNotesBot.BackgroundImage = Properties.Resources.NotesBot;
                panNotesMid.BackgroundImage = Properties.Resources.NotesMid;
                panNotesTop.BackgroundImage = Properties.Resources.NotesTop;
            }
        }
        #endregion


        private void AddNotes(int start, int end)
        {
            // The middle panel is reset to its image height before measuring, because an earlier
            // call may have stretched it.
            panNotesMid.Height = panNotesMid.BackgroundImage.Height;

            // The whole notes box is hidden when its three parts do not fit in the gap minus a
            // scaled 10. For example, with start 1300, end 1700 and identity scaling, avail is
            // 390, and the designer heights 111 + 24 + 112 = 247 fit.
            int avail = end - start - ScaleHeight(10);      //total label amount

            if ((panNotesBot.Height + panNotesMid.Height + panNotesTop.Height) > avail)
            {
                panNotesTop.Visible = false;
                panNotesMid.Visible = false;
                panNotesBot.Visible = false;
            }
            else
            {
                // Continuing that example, the top part sits at 1305 and the bottom part at 1700 −
                // 5 − 112 = 1583. The middle part runs from 1305 + 111 = 1416 and stretches to a
                // height of 1583 − 1416 = 167.
                panNotesTop.Top = start + ScaleHeight(5);
                panNotesTop.Left = panBackground.Width / 2 - panNotesTop.Width / 2;

                panNotesBot.Top = end - ScaleHeight(5) - panNotesBot.Height;
                panNotesBot.Left = panNotesTop.Left;

                panNotesMid.Left = panNotesTop.Left;
                panNotesMid.Top = panNotesTop.Top + panNotesTop.Height;
                panNotesMid.Height = panNotesBot.Top - panNotesMid.Top;

                panNotesBot.Visible = true;
                panNotesTop.Visible = true;
                panNotesMid.Visible = true;
            }
        }






        private void SetAllEvents()
        {
            // The handler is added each time this method runs; PrintGroup calls it once per form.
            tablayDesc.CellPaint += new TableLayoutCellPaintEventHandler(TableLayoutCellPaint);
        }

        private void TableLayoutCellPaint(object sender, TableLayoutCellPaintEventArgs e)
        {
            // Row 0, the modification-date row, gets no rule. Every other cell gets a 2-pixel line
            // along its bottom edge in the grey used by the title labels.
            if (e.Row == 0)
                return;

            Brush bru = new SolidBrush(lblGroupTitle.ForeColor);
            Pen pe = new Pen(bru, 2);
            e.Graphics.DrawLine(pe, e.CellBounds.Left, e.CellBounds.Bottom - 1, e.CellBounds.Right, e.CellBounds.Bottom - 1);

            // The brush and pen are created for every cell paint, so they are disposed right after
            // drawing.
            bru.Dispose();
            pe.Dispose();
        }




        #endregion
    }
}
