using System;

namespace SWCharGen
{
    /// <summary>
    /// One purchased instance of an upgrade in a base summary: the option chosen for it, if any,
    /// and whether it is concealed.
    /// </summary>
    public class CharBaseUpgradeOption
    {
        public BaseUpgradeOption refOption;

        public bool IsConcealed;

        public CharBaseUpgradeOption(BaseUpgradeOption refOption, bool isConcealed)
        {
            this.refOption = refOption;
            this.IsConcealed = isConcealed;
        }
    }
}
