using System;

namespace SWCharGen
{
    /// <summary>
    /// Definition of an obligation type; characters and groups refer to it by key through
    /// CharObligation.
    /// </summary>
    [Serializable]
    public class Obligation : DataItem
    {
    }
}
