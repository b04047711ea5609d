using System;
using System.Collections.Generic;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Edits the sources (book and page) of a data item: one row a source, the first row being
    /// the item's main Source and the others its further Sources. A new row is typed in the
    /// empty last row; a row whose book is emptied is dropped.
    /// </summary>
    public partial class ItemSourceCtl : DpiUserControl
    {
        public ItemSourceCtl()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Shows the item's sources; null shows none.
        /// </summary>
        public void SetSource(DataItem item)
        {
            dvgSources.Rows.Clear();
            if (item == null)
                return;
            foreach (Source src in item.AllSources)
                dvgSources.Rows.Add(src.SourceName, src.Page > 0 ? src.Page.ToString() : "");
        }

        /// <summary>
        /// Writes the rows to the item: the first to Source, the rest to Sources. A page that is
        /// not a number counts as none.
        /// </summary>
        public void GetSource(DataItem item)
        {
            dvgSources.EndEdit();
            List<Source> sources = new List<Source>();
            foreach (DataGridViewRow row in dvgSources.Rows)
            {
                if (row.IsNewRow)
                    continue;
                string name = Convert.ToString(row.Cells[0].Value).Trim();
                if (name.Length == 0)
                    continue;
                int page;
                int.TryParse(Convert.ToString(row.Cells[1].Value), out page);
                sources.Add(new Source(name, page));
            }
            item.Source = sources.Count > 0 ? sources[0] : null;
            item.Sources = sources.Count > 1 ? sources.GetRange(1, sources.Count - 1) : new List<Source>();
        }
    }
}
