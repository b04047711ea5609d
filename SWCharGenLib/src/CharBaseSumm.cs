using System;
using System.Collections.Generic;

namespace SWCharGen
{
    /// <summary>
    /// The upgrades of a base grouped by upgrade type, for descriptions.
    /// </summary>
    public class CharBaseSumm
    {
        public CharBase refCharBase;

        public List<CharBaseUpgradeSumm> Upgrades = new List<CharBaseUpgradeSumm>();

        /// <summary>
        /// Number of upgrades the base holds, built-in ones included.
        /// </summary>
        public int TotalUpgrades
        {
            get
            {
                int total = 0;
                foreach (CharBaseUpgradeSumm upg in Upgrades)
                    total += upg.Count;
                return total;
            }
        }

        public CharBaseSumm(CharBase cb)
        {
            refCharBase = cb;
            foreach (CharBaseUpgrade cbu in cb.PurchasedUpgrades)
            {
                if (cbu.refUpgrade == null)
                    continue;
                CharBaseUpgradeSumm upg = Upgrades.Find(uu => uu.refUpgrade.Key == cbu.refUpgrade.Key);
                if (upg == null)
                {
                    upg = new CharBaseUpgradeSumm(cbu.refUpgrade);
                    Upgrades.Add(upg);
                }
                upg.Count++;
                // Each instance is listed when it has a chosen option or when its concealment
                // matters (civilian refits).
                if (cbu.refOption != null || cbu.refUpgrade.CivilianRefit)
                    upg.Options.Add(new CharBaseUpgradeOption(cbu.refOption, cbu.IsConcealed));
            }
        }
    }

    /// <summary>
    /// One upgrade type in a base summary: how many the base has, the most it may have (0 for no
    /// limit) and the options of the single purchases.
    /// </summary>
    public class CharBaseUpgradeSumm
    {
        public BaseUpgrade refUpgrade;

        public int Count = 0;

        public List<CharBaseUpgradeOption> Options = new List<CharBaseUpgradeOption>();

        public int MaxUpgrades
        {
            get { return refUpgrade.PurchaseCount; }
        }

        public CharBaseUpgradeSumm(BaseUpgrade refUpgrade)
        {
            this.refUpgrade = refUpgrade;
        }
    }
}
