using System;

namespace SWCharGen
{
    /// <summary>
    /// Definition of a duty type; characters and groups refer to it by key through CharDuty.
    /// </summary>
    [Serializable]
    public class Duty : DataItem
    {
    }
}
