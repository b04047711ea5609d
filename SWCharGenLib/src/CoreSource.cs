/*
 * Declares CoreSource as a serializable DataItem that adds no members of its own.
 */
using System;

namespace SWCharGen
{
    [Serializable]
    public class CoreSource : DataItem
    {
       
    }
}
