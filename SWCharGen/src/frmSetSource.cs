using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// The source books the data is shown from. SetDataSourceFilter applies the saved choice to
    /// the loaded data, after adding the data's new sources to it as chosen.
    /// </summary>
    public class frmSetSource : DpiForm
    {
        public void SetDataSourceFilter(CharData data)
        {
            MySettings.UpdateSourceFilters(data.Sources);
            data.SetSourceFilter(MySettings.SourceFiltersForData);
        }
    }
}
