using System.ComponentModel;
using System.Xml.Serialization;

namespace SWCharGen
    {
    /// <summary>
    /// Each Description is the label shown for a choice, and it can differ from the member name:
    /// dmgeSetback reads "Remove Setback", while dmgeAddSetback adds one. Members have no explicit
    /// values, so dmgeBoost is 0 and each later member counts up by one. Inserting or reordering
    /// members renumbers everything after that point, so any stored integer would then map to a
    /// different choice. dmgeBoost is also the default value.
    /// </summary>
    public enum DieModifierGridEnum
        {
            /// <summary>
            /// Add Boost
            /// </summary>
            [Description("Add Boost")]
            dmgeBoost,
            /// <summary>
            /// Remove Setback
            /// </summary>
            [Description("Remove Setback")]
            dmgeSetback,
            /// <summary>
            /// Add Setback
            /// </summary>
            [Description("Add Setback")]
            dmgeAddSetback,
            /// <summary>
            /// Add Success
            /// </summary>
            [Description("Add Success")]
            dmgeSuccess,
            /// <summary>
            /// Add Advantage
            /// </summary>
            [Description("Add Advantage")]
            dmgeAdvantage,
            /// <summary>
            /// Add Threat
            /// </summary>
            [Description("Add Threat")]
            dmgeThreat,
            /// <summary>
            /// Cancel Threat
            /// </summary>
            [Description("Cancel Threat")]
            dmgeCancelThreat,
            /// <summary>
            /// Force Destiny Die
            /// </summary>
            [Description("Add Force Die")]
            dmgeForce,
            /// <summary>
            /// Force Destiny Pip
            /// </summary>
            [Description("Add Force Pip")]
            dmgeForcePip,
            /// <summary>
            /// Light Side Force Destiny Pip
            /// </summary>
            [Description("Add Light Force Pip")]
            dmgeForcePipLight,
            /// <summary>
            /// Dark Side Force Destiny Pip
            /// </summary>
            [Description("Add Dark Force Pip")]
            dmgeForcePipDark,
            /// <summary>
            /// Upgrade Ability
            /// </summary>
            [Description("Upgrade Ability")]
            dmgeUpgradeAbility,
            /// <summary>
            /// Upgrade Difficulty
            /// </summary>
            [Description("Upgrade Difficulty")]
            dmgeUpgradeDifficulty,
            /// <summary>
            /// Downgrade Difficulty
            /// </summary>
            [Description("Downgrade Difficulty")]
            dmgeDowngradeDifficulty,
            /// <summary>
            /// Increase Difficulty
            /// </summary>
            [Description("Increase Difficulty")]
            dmgeIncreaseDifficulty,
            /// <summary>
            /// Decrease Difficulty
            /// </summary>
            [Description("Decrease Difficulty")]
            dmgeDecreaseDifficulty,
        }
    }
