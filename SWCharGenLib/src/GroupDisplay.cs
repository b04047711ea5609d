/*
 * Summary record for one cached group: its campaign, whether it has any vehicles, and its
 * character entries.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SWCharGen
{
    [Serializable]
    public class GroupDisplay : CacheItemDisplay
    {
        public GroupDisplay() : base()
        {
            Campaign = "";
            HasVehicles = false;
        }

        public string Campaign { get; set; }
        public bool HasVehicles { get; set; }

        /// <summary>
        /// The constructor leaves this null; the group loader fills it from a group.
        /// </summary>
        public List<GroupCharInfo> CharInfos { get; set; }
    }
}
