using System;
using System.ComponentModel;

namespace SWCharGen
{
    /// <summary>
    /// An alternate pairing of a strength with a weakness, listed under the strength.
    /// </summary>
    [Serializable]
    public class MoralityPair
    {
        [DefaultValue("")]
        public string Name { get; set; }

        [DefaultValue("")]
        public string WeakKey { get; set; }

        public MoralityPair()
        {
            Name = "";
            WeakKey = "";
        }
    }
}
