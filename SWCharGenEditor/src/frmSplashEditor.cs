using System.Reflection;

namespace SWCharGen
{
    /// <summary>
    /// Shown while the data editor loads its data.
    /// </summary>
    public partial class frmSplashEditor : DpiForm
    {
        public frmSplashEditor()
        {
            InitializeComponent();
            lblTitle.Text = tr("Title", "Data Editor {0}", Assembly.GetExecutingAssembly().GetName().Version.ToString(2));
            lblLoading.Text = tr("Loading", "Loading data...");
        }
    }
}
