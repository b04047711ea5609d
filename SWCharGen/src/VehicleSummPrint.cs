/*
 * Fills the inherited AdvStatBlock fields for one character vehicle. It applies the parameters
 * first, then sets the name and type line. Next it builds two rows of label/value pairs whose
 * labels and defense arcs depend on the vehicle type. Last, it takes the body text from
 * DescriptionProcessing.GetVehicleSummary with the AsNemesis flag.
 */
using System.Collections.Generic;

namespace SWCharGen
{
    /// <summary>
    /// Draws a vehicle's stat block as a picture (see AdvStatBlock). With AsNemesis set (shown as
    /// "Weap/Attach Only") the text below the figures leaves out the vehicle's details and keeps
    /// its features, talents, weapons and attachments.
    /// </summary>
    public class VehicleSummPrint : AdvStatBlock
    {
        public void Initialize(CharVehicle cveh, StatBlockParams myParams)
        {
            SetParams(myParams);
            // An empty or null custom name falls back to the reference vehicle's name.
            BlockName = string.IsNullOrEmpty(cveh.Name) ? cveh.refVehicle.Name : cveh.Name;
            // The model name is repeated only when it differs from the block name. A vehicle
            // renamed "Red Hauler" on model "Courier" of type "Freighter" gets "Courier -
            // Freighter". An unnamed one gets just "Freighter".
            TypeLine = cveh.refVehicle.Name == BlockName ? cveh.refVehicle.Type : cveh.refVehicle.Name + " - " + cveh.refVehicle.Type;
            CharVehicleAttributes at = cveh.Attributes;
            bool vehicle = cveh.refVehicle.VehicleType == VehicleTypeEnum.vtVehicle;
            // Six figures go in the first row. A positive handling gets a plus sign, as on the
            // sheet block.
            List<KeyValuePair<string, string>> row1 = new List<KeyValuePair<string, string>>
            {
                Stat(tr("Silhouette", "Silhouette"), at.Silhouette.FinalRank.ToString()),
                Stat(tr("Speed", "Speed"), at.Speed.FinalRank.ToString()),
                Stat(tr("Handling", "Handling"), at.Handling.FinalRank > 0 ? "+" + at.Handling.FinalRank : at.Handling.FinalRank.ToString()),
                Stat(vehicle ? tr("Armor", "Armor") : tr("Soak", "Soak"), at.Armor.FinalRank.ToString()),
                Stat(vehicle ? tr("Hull", "Hull Trauma") : tr("Wound", "Wound"), at.HullTrauma.FinalRank.ToString()),
                Stat(vehicle ? tr("SysStrain", "System Strain") : tr("Strain", "Strain"), at.SystemStrain.FinalRank.ToString())
            };
            // Vehicles get all four arcs whatever their silhouette. Other types get ranged and
            // melee only.
            List<KeyValuePair<string, string>> row2 = vehicle
                ? new List<KeyValuePair<string, string>>
                {
                    Stat(tr("DefFore", "Fore Def"), at.DefFore.FinalRank.ToString()),
                    Stat(tr("DefAft", "Aft Def"), at.DefAft.FinalRank.ToString()),
                    Stat(tr("DefPort", "Port Def"), at.DefPort.FinalRank.ToString()),
                    Stat(tr("DefStar", "Starboard Def"), at.DefStarboard.FinalRank.ToString())
                }
                : new List<KeyValuePair<string, string>>
                {
                    Stat(tr("DefRanged", "Ranged Def"), at.DefRanged.FinalRank.ToString()),
                    Stat(tr("DefMelee", "Melee Def"), at.DefMelee.FinalRank.ToString())
                };
            // The figures row comes first and the defense row second.
            Stats = new List<List<KeyValuePair<string, string>>> { row1, row2 };
            Body = DescriptionProcessing.GetVehicleSummary(cveh, myParams.AsNemesis);
        }
    }
}
