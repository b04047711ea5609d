using System.Collections.Generic;

namespace SWCharGen
{
    /// <summary>
    /// One roster of the encounter sheet: the crewed vehicle's figures, the crew positions with
    /// their actions, and each weapon system with the gunners and their dice. Paged like the other
    /// sheet tables (see CharCtlTalents); when nothing fits, the control is left empty.
    /// </summary>
    public class VehicleEncStat : CharCtlTalents
    {
        /// <summary>
        /// showPositions is cleared once the positions are placed, so that later parts of the same
        /// roster do not show them again.
        /// </summary>
        public int Initialize(EncRoster ros, CharData data, bool bw, int maxHeight, int startIndex, ref bool showPositions)
        {
            CharVehicle cveh = ros.refCharVeh;
            CharVehicleAttributes at = cveh.Attributes;
            bool vehicle = cveh.refVehicle.VehicleType == VehicleTypeEnum.vtVehicle;
            List<string[]> rows = new List<string[]>
            {
                new string[] { at.Silhouette.FinalRank.ToString(), at.Speed.FinalRank.ToString(),
                    at.Handling.FinalRank > 0 ? "+" + at.Handling.FinalRank : at.Handling.FinalRank.ToString(),
                    at.DefFore.FinalRank + " / " + at.DefAft.FinalRank + " / " + at.DefPort.FinalRank + " / " + at.DefStarboard.FinalRank,
                    at.Armor.FinalRank.ToString(), at.HullTrauma.FinalRank + "  (______)", at.SystemStrain.FinalRank + "  (______)" },
                new string[] { DescriptionProcessing.GetRosterPositions(ros, data, bw) }
            };
            bool first = true;
            foreach (CharVehicleWeaponGroup grp in cveh.WeaponGroups)
            {
                string weapon = DescriptionProcessing.GetRosterWeapon(ros, data, grp, first, bw);
                if (weapon.Length > 0)
                {
                    rows.Add(new string[] { weapon });
                    first = false;
                }
            }
            // The positions row is left out when it is empty or was shown already.
            if (!showPositions || PlainText(rows[1][0]).Length == 0)
                rows[1] = new string[0];

            string title = (ros.AltName.Length > 0 ? "(" + ros.AltName + ") " : "") + cveh.ToString();
            if (ros.IsMinion)
                title += " [" + tr("Minion", "Minion") + "]";
            if (startIndex > 0)
                title += " " + tr("Cont", "(continued)");
            int next = Fill(title,
                new string[] { tr("Silhouette", "Sil"), tr("Speed", "Speed"), tr("Handling", "Handling"), tr("Defense", "Def (F/A/P/S)"),
                    vehicle ? tr("Armor", "Armor") : tr("Soak", "Soak"), vehicle ? tr("Hull", "Hull Trauma") : tr("Wound", "Wound"),
                    vehicle ? tr("SysStrain", "System Strain") : tr("Strain", "Strain") },
                new float[] { 8, 8, 10, 20, 10, 22, 22 }, rows, bw, maxHeight, startIndex);
            if (next == startIndex)
            {
                Fill("", null, new float[] { 1 }, new List<string[]>(), bw, maxHeight, 0);
                return next;
            }
            if (next < 0 || next > 1)
                showPositions = false;
            return next;
        }
    }
}
