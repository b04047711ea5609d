using System.Collections.Generic;

namespace SWCharGen
{
    /// <summary>
    /// The encounter's notes, in a titled box on the first encounter page.
    /// </summary>
    public class EncCtlInformation : CharCtlTalents
    {
        public void Initialize(string notes, bool bw)
        {
            Fill(tr("Notes", "ENCOUNTER NOTES"), null, new float[] { 1 }, new List<string[]> { new string[] { notes } }, bw, int.MaxValue, 0);
        }
    }
}
