/*
 * Matches a zip entry's file name against a regex pattern and keeps the last match for callers to
 * read.
 */
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Ionic.Zip;
namespace SWCharGen
{
    public partial class frmSWDataEditMain : DpiForm
    {
        private sealed class ZipEntryMatcher
        {
            public Match m;
            public string pattern;

            public ZipEntryMatcher()
            {
            }

            internal bool IsMatch(ZipEntry entry)
            {
                // Every call replaces m, even when the match fails.
                return (m = Regex.Match(entry.FileName, pattern)).Success;
            }
        }
    }
}
