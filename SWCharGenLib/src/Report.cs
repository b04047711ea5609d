using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Xml.Serialization;

namespace SWCharGen
{
    /// <summary>
    /// A user-defined report over the game data: the collections it lists, a filter expression
    /// (see SWCharGen.Rules), the columns shown and how rows are grouped. Stored one file per
    /// report in the Reports folder, with root element Report.
    /// </summary>
    [Serializable]
    public class Report : CacheItem
    {
        private string fileName = "";

        [DefaultValue("")]
        public string Title { get; set; } = "";

        public ReportTypeEnum ReportType { get; set; } = ReportTypeEnum.rtIndividual;

        public ReportGroupByEnum GroupBy { get; set; } = ReportGroupByEnum.rgbSingleTable;

        /// <summary>
        /// The property whose value splits the rows into tables when grouping by property.
        /// </summary>
        [DefaultValue("")]
        public string GroupByPropertyName { get; set; } = "";

        public ReportOrientationEnum DefaultOrientation { get; set; } = ReportOrientationEnum.roPortrait;

        [DefaultValue(false)]
        public bool UsePageNumbers { get; set; }

        [DefaultValue(0)]
        public int PageNumberOffset { get; set; }

        /// <summary>
        /// Rule expression the items must pass; empty keeps every item.
        /// </summary>
        [DefaultValue("")]
        public string Filter { get; set; } = "";

        [XmlArrayItem("Collection")]
        public List<ReportCollection> ReportCollections { get; set; } = new List<ReportCollection>();

        [XmlArrayItem("Column")]
        public List<ReportColumn> Columns { get; set; } = new List<ReportColumn>();

        /// <summary>
        /// The item type the filter and the sort columns are read against: the item type of the
        /// single collection of an individual report, ModdableItem for inventory reports, else
        /// DataItem.
        /// </summary>
        [XmlIgnore]
        public Type Interface
        {
            get
            {
                switch (ReportType)
                {
                    case ReportTypeEnum.rtModdable:
                        return typeof(ModdableItem);
                    case ReportTypeEnum.rtIndividual:
                        if (ReportCollections.Count > 0 && ReportCollections[0].CollectionInfo != null
                            && ReportCollections[0].CollectionInfo.SupportedTypes.Count > 0)
                            return ReportCollections[0].CollectionInfo.SupportedTypes[0];
                        return typeof(DataItem);
                    default:
                        return typeof(DataItem);
                }
            }
        }

        /// <summary>
        /// The items of all the report's collections in one list.
        /// </summary>
        [XmlIgnore]
        public List<DataItem> GetConsolidatedItems
        {
            get
            {
                List<DataItem> items = new List<DataItem>();
                foreach (ReportCollection rc in ReportCollections)
                {
                    if (rc.CollectionInfo != null)
                        items.AddRange(rc.CollectionInfo.Collection);
                }
                return items;
            }
        }

        public override string FileName
        {
            get
            {
                if (fileName.Length == 0)
                    SetFileName();
                return fileName;
            }
            set
            {
                fileName = value ?? "";
                if (fileName.Length == 0)
                    SetFileName();
            }
        }

        private void SetFileName()
        {
            if (!Directory.Exists("Reports"))
                Directory.CreateDirectory("Reports");
            int i = 0;
            while (File.Exists(Path.Combine("Reports", string.Format("Report{0}.xml", i))))
                i++;
            fileName = string.Format("Report{0}.xml", i);
        }

        /// <summary>
        /// Finds each named collection in the loaded data.
        /// </summary>
        public override void Relink()
        {
            if (myData == null)
                return;
            CollectionInfoList cols = myData.Collections;
            foreach (ReportCollection rc in ReportCollections)
                rc.CollectionInfo = cols[rc.CollectionName];
        }

        public override void Save()
        {
            Save(Path.Combine("Reports", FileName));
        }

        public override void Delete()
        {
            try
            {
                string aFileName = Path.Combine("Reports", FileName);
                if (File.Exists(aFileName))
                {
                    File.Delete(aFileName);
                }
            }
            catch
            { }
        }

        public void Save(string filePath)
        {
            using (FileStream fs = new FileStream(filePath, FileMode.Create))
            {
                XmlSerializer x = new XmlSerializer(typeof(Report), new XmlRootAttribute("Report"));
                x.Serialize(fs, this);
            }
        }

        public override string ToString()
        {
            return Name;
        }
    }
}
