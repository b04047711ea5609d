using System;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SWCharGen
{
    /// <summary>
    /// One column of a report: the (dotted) property shown, its heading and its sort.
    /// </summary>
    [Serializable]
    public class ReportColumn
    {
        public string Property { get; set; } = "";

        [DefaultValue("")]
        public string Title { get; set; } = "";

        public ReportColumnSortEnum SortOrder { get; set; } = ReportColumnSortEnum.rcsNone;
    }
}
