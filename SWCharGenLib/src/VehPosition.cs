/*
 * Vehicle crew position: a list of action keys, plus flags marking whether the position is for a
 * weapon or for a mount. An empty action list is left out of the XML output.
 */
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SWCharGen
{
    public class VehPosition : DataItem
    {
        [XmlArrayItem("Key")]
        public List<string> Actions = new List<string>();
        public bool ShouldSerializeActions()
        {
            return (this.Actions.Count > 0);
        }

        [DefaultValue(false)]
        public bool ForWeapon = false;
        [DefaultValue(false)]
        public bool ForMount = false;
    }
}
