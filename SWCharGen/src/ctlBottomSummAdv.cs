using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// The strip along the bottom of the adversary editor: the adversary's figures as they stand,
    /// then its skills, talents, abilities and equipment.
    /// </summary>
    public class ctlBottomSummAdv : DpiUserControl
    {
        private SWCharGenWebBrowser webSumm;

        public ctlBottomSummAdv()
        {
            webSumm = new SWCharGenWebBrowser();
            webSumm.Dock = DockStyle.Fill;
            webSumm.HTMLAutoScroll = true;
            webSumm.Name = "webSumm";
            Controls.Add(webSumm);
            Name = "ctlBottomSummAdv";
        }

        /// <summary>
        /// Shows the adversary as calculated. It does not recalculate (the full stat block does),
        /// so it can be called from the adversary's change event.
        /// </summary>
        public void Initialize(Adversary adv)
        {
            if (adv == null)
            {
                webSumm.DisplayText = "";
                return;
            }
            CharAttributes att = adv.Attributes;
            string text = "[B]" + adv.Name + "[b] (" + MySettings.GetEnumDescription(adv.Type) + ")   ";
            foreach (CharCharacteristic ch in adv.Characteristics)
                text += "[B]" + ch.Name + "[b] " + ch.Rank.FinalRank + "  ";
            text += "[P]" + tr("Figures", "[B]Soak[b] {0}  [B]Wounds[b] {1}  [B]Strain[b] {2}  [B]Defense[b] {3}/{4}",
                att.SoakValue.FinalRank, att.WoundThreshold.FinalRank,
                adv.Type == Adversary.AdversaryType.Nemesis ? att.StrainThreshold.FinalRank.ToString() : "-",
                att.DefenseMelee.FinalRank, att.DefenseRanged.FinalRank);
            webSumm.DisplayText = text + "[P]" + DescriptionProcessing.GetAdversarySummary(adv);
        }
    }
}
