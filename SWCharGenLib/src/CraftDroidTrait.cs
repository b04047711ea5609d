/*
 * Data item for a droid trait, with a flag for negative traits.
 */
using System.Xml.Serialization;

namespace SWCharGen
{
    public class CraftDroidTrait : DataItem
    {
        [System.ComponentModel.DefaultValue(false)]
        public bool IsNegative { get; set; }
    }
}
