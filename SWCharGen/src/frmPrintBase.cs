/*
 * Lays out the printed pages of a base of operations, either as a print of its own through
 * PrintBase or as a stream of page bitmaps through CreateBaseSheet. Both entry points store the
 * base, its group and the print parameters in fields that GeneratePages reads, so these must be
 * set before pages are generated. GeneratePages fills the header labels, then hands each section
 * to PlaceTable as a control factory and an initializer that is given a height and a start value.
 * Sections that are switched off, or that have no items, are skipped.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Prints a base of operations: its name, location, type and group at the top of each page,
    /// then its summary (type, obligation, income, upgrades), its NPCs and its equipment, as the
    /// SelectCharParams ask. The group sheet adds these pages through CreateBaseSheet.
    /// </summary>
    public class frmPrintBase : SheetPrintForm
    {
        /// <summary>
        /// Read by GeneratePages; gr may be null, which leaves the group label empty and drops the
        /// group from the print title.
        /// </summary>
        private CharBase cb;
        private Group gr;
        private SelectCharParams parms;

        public frmPrintBase()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the form, prints under a title built from the base and group names, then closes
        /// it.
        /// </summary>
        public void PrintBase(CharBase cb, Group gr, IWin32Window parent, SelectCharParams parms)
        {
            this.cb = cb;
            this.gr = gr;
            this.parms = parms;
            Show();
            // For example, base Echo of group Rebels gives "Echo (Rebels)".
            StartPrinting(cb.Name + (gr == null ? "" : " (" + gr.Name + ")"), parent);
            Close();
        }

        /// <summary>
        /// The base's pages in the given style, laid out one at a time as they are asked for.
        /// </summary>
        public IEnumerable<Bitmap> CreateBaseSheet(CharBase cb, Group gr, SelectCharParams parms, StyleChangeArgs.SheetStyleEnum sheetStyle)
        {
            // Because this method is an iterator, none of its body runs until the caller starts
            // enumerating, so the fields are assigned then and not at the call.
            this.cb = cb;
            this.gr = gr;
            this.parms = parms;
            this.sheetStyle = sheetStyle;
            PrepareForm();
            // As for the vehicle sheets, the page panel is drawn away from the form, which is not
            // shown.
            Control oldParent = panBackground.Parent;
            oldParent.Controls.Remove(panBackground);
            panBackground.Visible = true;
            foreach (Bitmap page in GeneratePages())
                yield return page;
            // Reached only after the last page has been taken from GeneratePages.
            oldParent.Controls.Add(panBackground);
        }

        public override IEnumerable<Bitmap> GeneratePages()
        {
            lblName.Text = cb.Name;
            lblLocation.Text = cb.Location;
            // For example, base Outpost with focus Hidden gives "Outpost / Hidden". With no base
            // but a focus, the text starts with " / ".
            lblType.Text = (cb.refBase == null ? "" : cb.refBase.Name) + (cb.refBaseFocus == null ? "" : " / " + cb.refBaseFocus.Name);
            lblGroup.Text = gr == null ? "" : gr.Name;
            StartPage(lblName, lblLocation, lblType, lblGroup);

            // The summary table is always printed, whatever the parameters ask.
            foreach (Bitmap page in PlaceTable(() => new CharCtlTalents(), (ctl, height, start) =>
                ctl.Initialize(tr("Base", "BASE OF OPERATIONS"), DescriptionProcessing.GetBaseSummary(cb), bw, height, start)))
                yield return page;
            if (parms.BaseIncludeNPCs)
            {
                foreach (Adversary adv in cb.AllNPCs)
                {
                    // Each NPC is wrapped in a one-member encounter group for the rival control.
                    // The variable is declared inside the loop, so each lambda captures its own
                    // group.
                    EncGroup eg = new EncGroup { refAdv = adv, AdvKey = adv.Key, Count = 1 };
                    foreach (Bitmap page in PlaceTable(() => new AdvRival(), (ctl, height, start) =>
                        ctl.Initialize(eg, height, start, start == 0, bw, false, parms.BaseIncludeNPCDesc)))
                        yield return page;
                }
            }
            if (parms.BaseIncludeEquipment)
            {
                // A table is added only when at least one item of that type exists, so a type with
                // no items gets no table.
                if (cb.AllEquipment.Exists(ee => ee is CharWeapon))
                {
                    foreach (Bitmap page in PlaceTable(() => new CharCtlTalents(), (ctl, height, start) =>
                        ctl.Initialize<CharWeapon>(cb.AllEquipment, null, tr("Weapons", "BASE WEAPONS"), bw, height, start, false, true)))
                        yield return page;
                }
                if (cb.AllEquipment.Exists(ee => ee is CharArmor))
                {
                    foreach (Bitmap page in PlaceTable(() => new CharCtlTalents(), (ctl, height, start) =>
                        ctl.Initialize<CharArmor>(cb.AllEquipment, null, tr("Armor", "BASE ARMOR"), bw, height, start, false, true)))
                        yield return page;
                }
                if (cb.AllEquipment.Exists(ee => ee is CharGear))
                {
                    foreach (Bitmap page in PlaceTable(() => new CharCtlTalents(), (ctl, height, start) =>
                        ctl.Initialize<CharGear>(cb.AllEquipment, null, tr("Gear", "BASE GEAR"), bw, height, start, false, true)))
                        yield return page;
                }
            }
            // Ends the sheet by yielding the page that NextPage returns.
            yield return NextPage();
        }

        #region Designer
        private Label lblName;
        private Label lblLocation;
        private Label lblType;
        private Label lblGroup;

        /// <summary>
        /// The caption and label arrays are in matching order: BASE with lblName, TYPE with
        /// lblType, LOCATION with lblLocation, GROUP with lblGroup.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblName = new Label { Name = "lblName" };
            this.lblLocation = new Label { Name = "lblLocation" };
            this.lblType = new Label { Name = "lblType" };
            this.lblGroup = new Label { Name = "lblGroup" };
            InitializeSheet("frmPrintBase", 80, new string[] { "BASE:", "TYPE:", "LOCATION:", "GROUP:" },
                new Label[] { lblName, lblType, lblLocation, lblGroup });
        }
        #endregion
    }
}
