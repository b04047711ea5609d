/*
 * Builds the vehicle profile table from a character vehicle's final attribute ranks. The reference
 * vehicle's type picks both the headings and how defense is shown. The first row holds seven
 * figures. The second row gathers sensors, crew, capacities, hyperdrive and navicomputer into a
 * single cell. A third row holds the description when showDesc is set and one exists. Everything
 * is passed to the inherited Fill with a title, headings and column widths.
 */
using System.Collections.Generic;

namespace SWCharGen
{
    /// <summary>
    /// The figures at the top of the vehicle sheet: silhouette, speed, handling, defenses, armor
    /// and thresholds (labelled for the vehicle's type), then its sensors, crew and capacities,
    /// and with showDesc its description.
    /// </summary>
    public class VehicleStatBlock : CharCtlTalents
    {
        public void Initialize(CharVehicle cveh, bool bw, bool showDesc)
        {
            CharVehicleAttributes at = cveh.Attributes;
            Vehicle veh = cveh.refVehicle;
            // Any type other than vtVehicle gets ranged/melee defense and the Soak, Wound and
            // Strain labels.
            bool vehicle = veh.VehicleType == VehicleTypeEnum.vtVehicle;
            // Vehicles list port and starboard only from silhouette 5 up. For example, fore 2, aft
            // 1, port 1, starboard 1 gives "2 / 1 / 1 / 1" at silhouette 5 and "2 / 1" at
            // silhouette 4. Other types show "ranged / melee".
            string defense = vehicle
                ? at.DefFore.FinalRank + " / " + at.DefAft.FinalRank + (at.Silhouette.FinalRank >= 5 ? " / " + at.DefPort.FinalRank + " / " + at.DefStarboard.FinalRank : "")
                : at.DefRanged.FinalRank + " / " + at.DefMelee.FinalRank;
            // The cell order must match the seven headings and seven widths passed to Fill. A
            // positive handling gets a plus sign, so 2 gives "+2", while 0 and -1 stay "0" and
            // "-1".
            List<string[]> rows = new List<string[]>
            {
                new string[] { at.Silhouette.FinalRank.ToString(), at.Speed.FinalRank.ToString(),
                    at.Handling.FinalRank > 0 ? "+" + at.Handling.FinalRank : at.Handling.FinalRank.ToString(), defense,
                    at.Armor.FinalRank.ToString(), at.HullTrauma.FinalRank.ToString(), at.SystemStrain.FinalRank.ToString() }
            };
            List<string> details = new List<string> { "[B]" + tr("Sensors", "Sensor Range") + ":[b] " + cveh.SensorRangeAFterAttachments.DisplayName() };
            if (veh.Crew.Length > 0)
                details.Add("[B]" + tr("Crew", "Crew") + ":[b] " + veh.Crew);
            // A negative passenger total is shown as the encumbrance text instead of a number.
            // "N0" groups digits by the current culture, so 1200 gives "1,200" in English.
            details.Add("[B]" + tr("Passengers", "Passengers") + ":[b] " + (cveh.TotalPassengers >= 0 ? cveh.TotalPassengers.ToString("N0") : tr("PassEnc", "Based on encumbrance")));
            details.Add("[B]" + tr("Encumbrance", "Encumbrance Capacity") + ":[b] " + at.EncumbranceCapacity.FinalRank.ToString("N0"));
            if (veh.Consumables.Length > 0)
                details.Add("[B]" + tr("Consumables", "Consumables") + ":[b] " + veh.Consumables);
            // The backup rating is appended only when it is above zero, so primary 2 and backup 12
            // give "2 / 12".
            if (cveh.HyperdrivePrimary > 0)
                details.Add("[B]" + tr("Hyperdrive", "Hyperdrive") + ":[b] " + cveh.HyperdrivePrimary + (cveh.HyperdriveBackup > 0 ? " / " + cveh.HyperdriveBackup : ""));
            if (veh.Starship)
                details.Add("[B]" + tr("Navicomputer", "Navicomputer") + ":[b] " + (veh.NaviComputer ? tr("Yes", "Yes") : tr("No", "No")));
            rows.Add(new string[] { string.Join(",  ", details) });
            if (showDesc && veh.Description.Length > 0)
                rows.Add(new string[] { veh.Description });
            // The widths add up to 100 (12+12+12+19+12+16+17).
            Fill(tr("Profile", "VEHICLE PROFILE"),
                new string[] { tr("Silhouette", "Silhouette"), tr("Speed", "Speed"), tr("Handling", "Handling"),
                    vehicle ? tr("DefVeh", "Defense (F/A/P/S)") : tr("DefMount", "Defense (R/M)"),
                    vehicle ? tr("Armor", "Armor") : tr("Soak", "Soak"), vehicle ? tr("Hull", "Hull Trauma") : tr("Wound", "Wound Threshold"),
                    vehicle ? tr("SysStrain", "System Strain") : tr("Strain", "Strain Threshold") },
                new float[] { 12, 12, 12, 19, 12, 16, 17 }, rows, bw, int.MaxValue, 0);
        }
    }
}
