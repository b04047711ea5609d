using System;
using System.ComponentModel;

namespace SWCharGen
{
    /// <summary>
    /// A talent granted by a species or option. For ranked talents the ranks are RankStart (when
    /// positive) plus RankAdd, capped at RankLimit when that is positive.
    /// </summary>
    [Serializable]
    public class TalentModifier
    {
        [DefaultValue("")]
        public string Key { get; set; }

        [DefaultValue(0)]
        public int RankStart { get; set; }

        [DefaultValue(1)]
        public int RankAdd { get; set; }

        [DefaultValue(0)]
        public int RankLimit { get; set; }

        public TalentModifier()
        {
            Key = "";
            RankStart = 0;
            RankAdd = 1;
            RankLimit = 0;
        }
    }
}
