using System.Collections.Generic;

namespace SWCharGen
{
    /// <summary>
    /// Cache of the reports in the Reports folder.
    /// </summary>
    public class ReportLoader : CacheList<Report, ReportDisp>
    {
        public ReportLoader(CharData myData)
            : base("Reports", myData)
        {
        }

        protected override void FillDisplay(Report origItem, ReportDisp dispItem)
        {
            dispItem.ReportCollections = new List<ReportCollection>(origItem.ReportCollections);
        }
    }
}
