using System;
using System.Collections.Generic;

namespace SWCharGen
{
    /// <summary>
    /// The cached summary of a report for the reports list: its name and the collections it lists.
    /// </summary>
    [Serializable]
    public class ReportDisp : CacheItemDisplay
    {
        public List<ReportCollection> ReportCollections { get; set; } = new List<ReportCollection>();
    }
}
