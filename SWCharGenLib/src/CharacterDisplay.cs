/*
 * Summary of one character for list display. It holds names, rigged vehicle data and tallies such
 * as the obligation count, duty count, duty size sum and total XP, and CharListLoader.FillDisplay
 * fills it from a full Character.
 */
using System;
using System.Collections.Generic;

namespace SWCharGen
{
    [Serializable()]
    public class CharacterDisplay : CacheItemDisplay
    {
        public string Campaign { get; set; }
        public string RiggedVehicleKey { get; set; }
        public List<ItemDescInfo> RiggedMods { get; set; }
        public bool HasVehicles { get; set; }
        public int TotalMorality { get; set; }
        public int TotalObligation { get; set; }
        public int TotalDuty { get; set; }
        public int TotalDutySize { get; set; }
        public string PlayerName { get; set; }
        public string Career { get; set; }
        public string StartingSpec { get; set; }
        public string Species { get; set; }
        public int TotalXP { get; set; }

        /// <summary>
        /// Every string starts empty, RiggedMods as an empty list and the numbers at zero, so
        /// fields that FillDisplay skips are never null.
        /// </summary>
        public CharacterDisplay()
        {
            this.Campaign = "";
            this.RiggedVehicleKey = "";
            this.RiggedMods = new List<ItemDescInfo>();
            this.HasVehicles = false;
            this.TotalMorality = 0;
            this.TotalObligation = 0;
            this.TotalDuty = 0;
            this.TotalDutySize = 0;
            this.PlayerName = "";
            this.Career = "";
            this.StartingSpec = "";
            this.Species = "";
            this.TotalXP = 0;
        }
    }
}
