using System.Collections.Generic;
using System.Linq;

namespace SWCharGen
{
    /// <summary>
    /// The vehicle sheet's table of the actions and maneuvers open to the vehicle (those whose
    /// silhouette, speed and type limits it meets), with their skills and limits. Paged like the
    /// other sheet tables (see CharCtlTalents).
    /// </summary>
    public class VehicleActionsCtl : CharCtlTalents
    {
        public int Initialize(CharVehicle cveh, bool bw, int maxHeight, int startIndex)
        {
            CharData data = cveh.myData ?? DescriptionProcessing.myData;
            List<string[]> list = new List<string[]>();
            if (data != null && cveh.refVehicle != null)
            {
                foreach (VehAction act in data.VehActions.Where(aa => aa.Allowed(cveh.refVehicle)).OrderBy(aa => aa.ActionTypeValue).ThenBy(aa => aa.Name))
                {
                    List<string> skills = act.Skills.Select(kk => data.Skills.FindByKey(kk)).Where(sk => sk != null).Select(sk => sk.Name).ToList();
                    list.Add(new string[] { act.Name, act.ActionType, string.Join(", ", skills), act.SilhouetteDesc, act.SpeedDesc, act.Description });
                }
            }
            return Fill(tr("Actions", "ACTIONS AND MANEUVERS"),
                new string[] { tr("Action", "Action"), tr("Type", "Type"), tr("Skills", "Skills"), tr("Sil", "Silhouette"), tr("Speed", "Speed"), tr("Description", "Description") },
                new float[] { 18, 9, 14, 9, 8, 42 }, list, bw, maxHeight, startIndex);
        }
    }
}
