/*
 * Vehicle action that is allowed only within optional silhouette and speed ranges. It can also
 * require the vehicle to be moving or to be of the vehicle type. The action type is kept as an
 * enum, while its text form goes through ActionType. PostProcess turns text read from XML back
 * into the enum. SilhouetteDesc and SpeedDesc make range labels, and Allowed tests a vehicle
 * against the ranges.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SWCharGen
{
    [Serializable()]
    public class VehAction : DataItem
    {
        /// <summary>
        /// A value of -1 means no bound on that side. This applies to all four range fields, both
        /// in the labels and in Allowed.
        /// </summary>
        [DefaultValue(-1)]
        public int SilhLow = -1;
        [DefaultValue(-1)]
        public int SilhHigh = -1;
        [DefaultValue(-1)]
        public int SpeedLow = -1;
        [DefaultValue(-1)]
        public int SpeedHigh = -1;
        [DefaultValue(false)]
        public bool PilotOnly;
        [DefaultValue(false)]
        public bool Active;
        [DefaultValue(false)]
        public bool RequiresSpeed;
        [DefaultValue(false)]
        public bool VehicleOnly;


        [XmlArrayItem("Key")]
        public List<string> Skills = new List<string>();
        public bool ShouldSerializeSkills()
        {
            return (this.Skills.Count > 0);
        }

        public VehicleActionType ActionTypeValue { get; set; }

        /// <summary>
        /// Holds the text last given to ActionType until PostProcess turns it into ActionTypeValue.
        /// </summary>
        private string _OldAction = "";

        /// <summary>
        /// Reading returns the display name of ActionTypeValue. Writing only stores the text, and
        /// ActionTypeValue changes only when PostProcess runs.
        /// </summary>
        public string ActionType
        {
            get
            {
                return (this.ActionTypeValue.DisplayName());
            }
            set
            {
                _OldAction = value;
            }
        }

        /// <summary>
        /// Maps the six known texts to enum values. An empty or unknown text leaves ActionTypeValue
        /// unchanged. The stored text is not cleared, so running this again gives the same result.
        /// </summary>
        public override void PostProcess()
        {
            if (_OldAction.Length > 0)
            {
                switch (_OldAction)
                {
                    case "Action":
                        this.ActionTypeValue = VehicleActionType.vaAction;
                        break;
                    case "OOT Action":
                        this.ActionTypeValue = VehicleActionType.vaActionOOT;
                        break;
                    case "Incidental":
                        this.ActionTypeValue = VehicleActionType.vaIncidental;
                        break;
                    case "OOT Incidental":
                        this.ActionTypeValue = VehicleActionType.vaIncidentalOOT;
                        break;
                    case "Maneuver":
                        this.ActionTypeValue = VehicleActionType.vaManeuver;
                        break;
                    case "OOT Maneuver":
                        this.ActionTypeValue = VehicleActionType.vaManeuverOOT;
                        break;
                    default:
                        break;
                }
            }
        }

        public string SilhouetteDesc
        {
            get
            {
                // Example: 3 and -1 give "3+", -1 and 4 give "4 or Under", 2 and 5 give "2 - 5",
                // and -1 and -1 give "Any".
                if (this.SilhHigh == -1 && this.SilhLow == -1)
                {
                    return ("Any");
                }
                if (this.SilhHigh == -1)
                {
                    return (this.SilhLow.ToString() + "+");
                }
                if (this.SilhLow == -1)
                {
                    return (this.SilhHigh.ToString() + " or Under");
                }
                return (this.SilhLow.ToString() + " - " + this.SilhHigh.ToString());
            }
        }

        public string SpeedDesc
        {
            get
            {
                // The speed label is built the same way as SilhouetteDesc. Example: SpeedLow 2 and
                // SpeedHigh -1 give "2+".
                if (this.SpeedHigh == -1 && this.SpeedLow == -1)
                {
                    return ("Any");
                }
                if (this.SpeedHigh == -1)
                {
                    return (this.SpeedLow.ToString() + "+");
                }
                if (this.SpeedLow == -1)
                {
                    return (this.SpeedHigh.ToString() + " or Under");
                }
                return (this.SpeedLow.ToString() + " - " + this.SpeedHigh.ToString());
            }
        }

        /// <summary>
        /// Each check that fails clears the result, so the vehicle passes only if every set bound
        /// and flag is met. PilotOnly and Active are not checked here. Example: SilhLow 4 rejects a
        /// vehicle with Silhouette 3.
        /// </summary>
        public bool Allowed(Vehicle veh)
        {
            bool retval = true;
            if (this.SilhLow != -1 && veh.Silhouette < this.SilhLow) retval = false;
            if (this.SilhHigh != -1 && veh.Silhouette > this.SilhHigh) retval = false;
            if (this.SpeedLow != -1 && veh.Speed < this.SpeedLow) retval = false;
            if (this.SpeedHigh != -1 && veh.Speed > this.SpeedHigh) retval = false;
            // RequiresSpeed rejects a vehicle whose speed is exactly 0, even when no speed range
            // is set.
            if (this.RequiresSpeed && veh.Speed == 0) retval = false;
            if (this.VehicleOnly && veh.VehicleType != VehicleTypeEnum.vtVehicle) retval = false;
            return (retval);
        }
    }
}
