/*
 * Renders a character as a sequence of page bitmaps for printing. PrintCharacterSummary stores the
 * character and then starts printing. GeneratePages lays out the sections in a fixed order:
 * header, skills, equipment, talents, force powers, motivations and an optional symbol key. Each
 * section goes through PlaceTable, and every bitmap it hands back is passed straight on. Talent,
 * force power and motivation text is built as tagged strings, with the prioritized entries placed
 * first.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Prints the compact character sheet: one page with the header, characteristics, skills,
    /// weapons, talents, force powers, motivations and obligations, as much as fits. The
    /// talents, force abilities, obligations and duties chosen in the compact options
    /// (frmSummaryOptions) come first; the options also choose between full descriptions and
    /// names only, and whether the dice symbols are explained at the foot.
    /// </summary>
    public class frmPrintOneSheet : frmPrintCharacter
    {
        public frmPrintOneSheet()
        {
            Name = "frmPrintOneSheet";
            OnePage = true;
        }

        public void PrintCharacterSummary(Character ch, IWin32Window parent)
        {
            // GeneratePages reads this field, so it is assigned before printing starts.
            this.ch = ch;
            Show();
            StartPrinting(ch.Description.CharName, parent);
            Close();
        }

        public override IEnumerable<Bitmap> GeneratePages()
        {
            // A character with no saved priorities gets a new CharPrintPriorities, so the Contains
            // checks below need no null test.
            CharPrintPriorities prio = ch.SummaryPriorities ?? new CharPrintPriorities();
            bool full = MySettings.SummUseFullDesc;
            StartSheet();
            foreach (Bitmap page in PlaceTable(() => new CharCtlTalents(), (ctl, height, start) => { ctl.Initialize(ch, bw); return -1; }))
                yield return page;
            foreach (Bitmap page in PlaceTable(() => new CharCtlTalents(), (ctl, height, start) =>
                ctl.Initialize(tr("Skills", "SKILLS"), DescriptionProcessing.GetCharacterSkillSummary(ch), bw, height, start)))
                yield return page;
            foreach (Bitmap page in Equipment())
                yield return page;

            // Null Talents counts as empty, and entries with no refTalent are dropped. Prioritized
            // talents sort first, then by name. For example, a ranked talent named Grit with 2
            // ranks becomes "[B]Grit 2[b]", followed by ": " and its description in full mode.
            List<string> talents = (ch.Talents ?? new List<CharTalent>()).Where(tt => tt.refTalent != null)
                .OrderBy(tt => prio.TalentPriorities.Contains(tt.Key) ? 0 : 1).ThenBy(tt => tt.refTalent.Name)
                .Select(tt => "[B]" + tt.refTalent.Name + (tt.refTalent.Ranked ? " " + tt.Ranks : "") + "[b]"
                    + (full ? ": " + DescriptionProcessing.GetCharTalentDescription(tt) : "")).ToList();
            if (talents.Count > 0)
            {
                foreach (Bitmap page in PlaceTable(() => new CharCtlTalents(), (ctl, height, start) =>
                    ctl.Initialize(tr("Talents", "TALENTS"), string.Join(full ? "[P]" : ", ", talents), bw, height, start)))
                    yield return page;
            }
            // Abilities shared by several powers appear once, keyed by refAbility.Key, keeping the
            // first one found. The sort is stable, so non-prioritized abilities keep their source
            // order.
            List<string> abilities = ch.ForcePowers.SelectMany(pp => pp.ForceAbilities).Where(aa => aa.refAbility != null)
                .GroupBy(aa => aa.refAbility.Key).Select(gg => gg.First().refAbility)
                .OrderBy(aa => prio.ForcePriorities.Contains(aa.Key) ? 0 : 1)
                .Select(aa => "[B]" + aa.Name + "[b]" + (full ? ": " + aa.Description : "")).ToList();
            if (abilities.Count > 0)
            {
                foreach (Bitmap page in PlaceTable(() => new CharCtlTalents(), (ctl, height, start) =>
                    ctl.Initialize(tr("Powers", "FORCE POWERS"), string.Join(full ? "[P]" : ", ", abilities), bw, height, start)))
                    yield return page;
            }
            string motivations = MotivationText(prio.ObligPriorities, prio.DutyPriorities);
            // An empty motivation string skips the whole section, heading included.
            if (motivations.Length > 0)
            {
                foreach (Bitmap page in PlaceTable(() => new CharCtlTalents(), (ctl, height, start) =>
                    ctl.Initialize(tr("Motivations", "MOTIVATIONS, OBLIGATION AND DUTY"), motivations, bw, height, start)))
                    yield return page;
            }
            if (MySettings.ShowSymbolKey)
            {
                string key = "[B]" + tr("KeyDice", "Dice") + ":[b] [AB] [PR] [DI] [CH] [BO] [SE] [FO][BR][B]" + tr("KeyResults", "Results") + ":[b] [SU] [FA] [AD] [TH] [TR] [DE] [LI] [DA]";
                foreach (Bitmap page in PlaceTable(() => new CharCtlTalents(), (ctl, height, start) =>
                    ctl.Initialize(tr("SymbolKey", "SYMBOL KEY"), key, bw, height, start)))
                    yield return page;
            }
            // Yields the last page after every section has been placed.
            yield return NextPage();
        }
    }
}
