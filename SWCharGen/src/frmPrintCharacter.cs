/*
 * Builds the printed pages of a character sheet and, once that print is done, may start a second
 * print of trees. PrintCharacter stores the character in the protected ch field, which the
 * page-building helpers all read. It then prints and closes the form before deciding from
 * MySettings which specialization, force power and signature trees to pass to frmPrintTrees.
 * GeneratePages is an iterator: it fills the header, feeds each section in a fixed order to
 * PlaceTable and skips empty sections. It then yields the character's last page and appends each
 * vehicle's pages from a frmPrintVehicle.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Prints a character sheet: name, player, species, career and experience at the top of each
    /// page, then the characteristics, skills, talents, force powers, equipment, motivations,
    /// obligations and story; with the print settings also its companions and vehicles, and the
    /// talent, force power and signature ability trees as a print of their own.
    /// </summary>
    public class frmPrintCharacter : SheetPrintForm
    {
        /// <summary>
        /// Protected, like the helpers that read it, so a subclass can set it and reuse those
        /// helpers.
        /// </summary>
        protected Character ch;

        public frmPrintCharacter()
        {
            InitializeComponent();
        }

        public void PrintCharacter(Character ch, IWin32Window parent)
        {
            this.ch = ch;
            Show();
            StartPrinting(ch.Description.CharName, parent);
            Close();

            // The tree print is assembled only after the sheet print has run and the form is
            // closed, so the two prints happen one after the other.
            PrintTreeData trees = new PrintTreeData(ch.myData);
            if (MySettings.CharSheetIncludeTrees)
                trees.SpecTrees = ch.Specializations.Select(ss => ss.Key).ToList();
            if (MySettings.CharSheetIncludePowers)
                trees.ForcePowerTrees = ch.ForcePowers.Select(pp => pp.Key).ToList();
            // Signature abilities need both the setting and the character's own flag; the career
            // is passed along with the flag.
            if (MySettings.CharSheetIncludeSig && ch.ShowSigAbilities)
            {
                trees.car = ch.Career.refCareer;
                trees.DoSigAbilities = true;
            }
            // The second print starts only when at least one kind of tree was requested and has
            // entries.
            if (trees.SpecTrees.Count > 0 || trees.ForcePowerTrees.Count > 0 || trees.DoSigAbilities)
                frmPrintTrees.DoPrint(trees, parent);
        }

        public override IEnumerable<Bitmap> GeneratePages()
        {
            StartSheet();
            // This initializer ignores the height and start it is given and always returns -1,
            // while the later ones return whatever the control's Initialize returns.
            foreach (Bitmap page in PlaceTable(() => new CharCtlTalents(), (ctl, height, start) => { ctl.Initialize(ch, bw); return -1; }))
                yield return page;
            foreach (Bitmap page in PlaceTable(() => new CharCtlTalents(), (ctl, height, start) => ctl.Initialize(ch, bw, height, start)))
                yield return page;
            if (ch.Talents != null && ch.Talents.Count > 0)
            {
                foreach (Bitmap page in PlaceTable(() => new CharCtlTalents(), (ctl, height, start) => ctl.Initialize(ch.Talents, bw, height, start, true)))
                    yield return page;
            }
            if (ch.ForcePowers.Count > 0)
            {
                // Each power becomes one paragraph, joined with [P]. For example, power X with
                // abilities A and B gives "[B]X:[b] A, B".
                foreach (Bitmap page in PlaceTable(() => new CharCtlTalents(), (ctl, height, start) =>
                    ctl.Initialize(tr("Powers", "FORCE POWERS"), string.Join("[P]", ch.ForcePowers.Select(pp => PowerText(pp))), bw, height, start)))
                    yield return page;
            }
            // Equipment is itself an iterator, so its pages pass straight through into the same
            // stream.
            foreach (Bitmap page in Equipment())
                yield return page;
            // With null for both key lists, every obligation and duty sorts to 0 and keeps its
            // stored order.
            string motivations = MotivationText(null, null);
            // An empty string means the character has no motivations, no listed morality, no
            // obligations and no duties, so the section is left out.
            if (motivations.Length > 0)
            {
                foreach (Bitmap page in PlaceTable(() => new CharCtlTalents(), (ctl, height, start) =>
                    ctl.Initialize(tr("Motivations", "MOTIVATIONS, OBLIGATION AND DUTY"), motivations, bw, height, start)))
                    yield return page;
            }
            if (!string.IsNullOrEmpty(ch.Story))
            {
                foreach (Bitmap page in PlaceTable(() => new CharCtlTalents(), (ctl, height, start) =>
                    ctl.Initialize(tr("Story", "BACKGROUND"), ch.Story, bw, height, start)))
                    yield return page;
            }
            if (MySettings.CharSheetIncludeNpc && ch.NPCs != null)
            {
                foreach (Adversary adv in ch.NPCs)
                {
                    // Each NPC is wrapped in a one-member encounter group. The variable is scoped
                    // to the loop, so each lambda captures its own group.
                    EncGroup eg = new EncGroup { refAdv = adv, AdvKey = adv.Key, Count = 1 };
                    foreach (Bitmap page in PlaceTable(() => new AdvRival(), (ctl, height, start) => ctl.Initialize(eg, height, start, start == 0, bw, false, true)))
                        yield return page;
                }
            }
            // The character's last page is yielded before any vehicle, so vehicle sheets start on
            // pages of their own.
            yield return NextPage();

            if (MySettings.CharSheetIncludeVehicles && ch.Vehicles.Count > 0)
            {
                // A single vehicle form serves every vehicle. Being inside an iterator, it is
                // disposed when enumeration leaves the using block or when the enumerator is
                // disposed early.
                using (frmPrintVehicle frm = new frmPrintVehicle())
                {
                    foreach (CharVehicle cveh in ch.Vehicles)
                    {
                        foreach (Bitmap page in frm.CreateVehicleSheet(cveh, sheetStyle))
                            yield return page;
                    }
                }
                MyGlobals.Collect();
            }
        }

        /// <summary>
        /// Fills the header and starts the first page.
        /// </summary>
        protected void StartSheet()
        {
            lblName.Text = ch.Description.CharName;
            lblPlayer.Text = ch.Description.PlayerName;
            lblSpecies.Text = ch.Species.ToString();
            // Career name, a dash, then only the specializations that resolve. For example, career
            // C with resolved specializations A and B gives "C - A, B". With no career the text
            // starts with " - ".
            lblCareer.Text = (ch.Career.refCareer == null ? "" : ch.Career.refCareer.Name) + " - " +
                string.Join(", ", ch.Specializations.Where(ss => ss.refSpec != null).Select(ss => ss.refSpec.Name));
            lblXP.Text = tr("XPText", "{0} (unused {1})", ch.Experience.ExperienceRanks.FinalRank, ch.Experience.RemainingExperience);
            // N0 groups thousands and drops decimals in the current culture, so 12500 shows as
            // "12,500" under English formats.
            lblCredits.Text = ch.Credits.ToString("N0");
            StartPage(lblName, lblPlayer, lblSpecies, lblCareer, lblXP, lblCredits);
        }

        /// <summary>
        /// The weapons, armor and gear tables.
        /// </summary>
        protected IEnumerable<Bitmap> Equipment()
        {
            // The equipment as relinked; the typed lists are rebuilt from it only when the
            // character is saved.
            List<CharModdableItem> items = ch.AllEquipment;
            // The same list is captured by all three lambdas; each table is added only if the list
            // holds an item of that type.
            if (items.Exists(ee => ee is CharWeapon))
            {
                foreach (Bitmap page in PlaceTable(() => new CharCtlTalents(), (ctl, height, start) =>
                    ctl.Initialize<CharWeapon>(items, ch, tr("Weapons", "WEAPONS"), bw, height, start, false)))
                    yield return page;
            }
            if (items.Exists(ee => ee is CharArmor))
            {
                foreach (Bitmap page in PlaceTable(() => new CharCtlTalents(), (ctl, height, start) =>
                    ctl.Initialize<CharArmor>(items, ch, tr("Armor", "ARMOR"), bw, height, start, false)))
                    yield return page;
            }
            if (items.Exists(ee => ee is CharGear))
            {
                foreach (Bitmap page in PlaceTable(() => new CharCtlTalents(), (ctl, height, start) =>
                    ctl.Initialize<CharGear>(items, ch, tr("Gear", "GEAR"), bw, height, start, false)))
                    yield return page;
            }
        }

        protected static string PowerText(CharForcePower cpow)
        {
            // The reference name is used when the power resolves, else the stored name.
            string name = cpow.refPower == null ? cpow.Name : cpow.refPower.Name;
            // Abilities without a reference are dropped and repeated names appear once, so
            // abilities A, A, B give "A, B".
            List<string> abilities = cpow.ForceAbilities.Where(aa => aa.refAbility != null).Select(aa => aa.refAbility.Name).Distinct().ToList();
            return "[B]" + name + ":[b] " + string.Join(", ", abilities);
        }

        /// <summary>
        /// Motivations, morality, obligations and duties as markup; the keys given (when not null)
        /// are listed first.
        /// </summary>
        protected string MotivationText(List<string> obFirst, List<string> dutFirst)
        {
            List<string> parts = new List<string>();
            foreach (CharMotivation mot in ch.Motivations)
            {
                string name = mot.refMotive == null ? mot.Name : mot.refMotive.Name;
                if (mot.refSpecMotive != null)
                    name += " (" + mot.refSpecMotive.Name + ")";
                // Notes are appended after a colon only when present, as in "[B]Name[b]: notes".
                parts.Add("[B]" + name + "[b]" + (string.IsNullOrEmpty(mot.Notes) ? "" : ": " + mot.Notes));
            }
            // Morality is listed only when present and the character can use force talents.
            if (ch.Morality != null && ch.CanUseForceTalents)
                parts.Add("[B]" + tr("Morality", "Morality") + ":[b] " + ch.Morality.MoralityValue + " (" + ch.Morality.Title + ")");
            // OrderBy is stable, so keys in obFirst come first and each group keeps its stored
            // order. For example, obligations K1, K2, K3 with obFirst [K3] print as K3, K1, K2.
            foreach (CharObligation ob in ch.Obligations.OrderBy(oo => obFirst == null || obFirst.Contains(oo.Key) ? 0 : 1))
                parts.Add("[B]" + tr("Obligation", "Obligation") + ":[b] " + (ob.refObl == null ? ob.Name : ob.refObl.Name) + " " + ob.Size + (string.IsNullOrEmpty(ob.Notes) ? "" : " - " + ob.Notes));
            // Duties follow the same ordering rule as obligations, using dutFirst.
            foreach (CharDuty dut in ch.Duties.OrderBy(dd => dutFirst == null || dutFirst.Contains(dd.Key) ? 0 : 1))
                parts.Add("[B]" + tr("Duty", "Duty") + ":[b] " + (dut.refDut == null ? dut.Name : dut.refDut.Name) + " " + dut.Size + (string.IsNullOrEmpty(dut.Notes) ? "" : " - " + dut.Notes));
            // The result is empty when nothing was added, which GeneratePages uses to skip the
            // section.
            return string.Join("[P]", parts);
        }

        #region Designer
        private Label lblName;
        private Label lblPlayer;
        private Label lblSpecies;
        private Label lblCareer;
        private Label lblXP;
        private Label lblCredits;

        /// <summary>
        /// The caption and label arrays are in matching order: NAME with lblName, PLAYER with
        /// lblPlayer, SPECIES with lblSpecies, XP with lblXP, CAREER with lblCareer, CREDITS with
        /// lblCredits.
        /// </summary>
        private void InitializeComponent()
        {
            this.lblName = new Label { Name = "lblName" };
            this.lblPlayer = new Label { Name = "lblPlayer" };
            this.lblSpecies = new Label { Name = "lblSpecies" };
            this.lblCareer = new Label { Name = "lblCareer" };
            this.lblXP = new Label { Name = "lblXP" };
            this.lblCredits = new Label { Name = "lblCredits" };
            InitializeSheet("frmPrintCharacter", 114, new string[] { "NAME:", "PLAYER:", "SPECIES:", "XP:", "CAREER:", "CREDITS:" },
                new Label[] { lblName, lblPlayer, lblSpecies, lblXP, lblCareer, lblCredits });
        }
        #endregion
    }
}
