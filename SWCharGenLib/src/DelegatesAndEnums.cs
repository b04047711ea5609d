/*
 * Defines the delegate signatures and enumerations shared across the SWCharGen namespace; none of
 * it holds executable logic. Handlers attached to the delegates must match these signatures
 * exactly. Most enums attach a System.ComponentModel.DescriptionAttribute to each member, which
 * reflection can read as a readable label separate from the prefixed member name. Except for
 * SensorRangeEnum, numeric values come from declaration order, so member order is part of each
 * enum's meaning.
 */
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data.SqlServerCe;
using System.Data.Common;
using System.Drawing.Printing;
using System.Security;
using System.Reflection.Emit;
using System.Security.Cryptography;
using Microsoft.Win32;

namespace SWCharGen
{
    /// <summary>
    /// Progress details travel in LoadProgressEventArgs, so fields can be added to that class
    /// without changing this signature.
    /// </summary>
    public delegate void LoadProgressDelegate(object sender, LoadProgressEventArgs e);
    /// <summary>
    /// The list is a reference, so keys a handler adds to MoreKeys are visible to the caller
    /// afterwards; with several subscribers, each sees the additions of those invoked before it.
    /// </summary>
    public delegate void AdditionalKeyDelegate(object sender, List<string> MoreKeys);

    public delegate void OutsideChangeDelegate(object sender, OutsideChangeEventArgs e);

    /// <summary>
    /// Values are 0 to 2 in order, so ocAdded is also what an unassigned field of this type holds.
    /// </summary>
    public enum OutsideChangeType {
        ocAdded,
        ocDeleted,
        ocChanged
    }

    /// <summary>
    /// The only enum here with explicit values, rising 0 to 5, so integer comparison orders the
    /// ranges: (int)srMedium is 3, above (int)srShort at 2.
    /// </summary>
    public enum SensorRangeEnum{
        [System.ComponentModel.Description("No Sensors")] srNone =0,
        [System.ComponentModel.Description("Close")] srClose = 1,
        [System.ComponentModel.Description("Short")] srShort = 2,
        [System.ComponentModel.Description("Medium")] srMedium = 3,
        [System.ComponentModel.Description("Long")] srLong = 4,
        [System.ComponentModel.Description("Extreme")] srExtreme = 5
    }

    /// <summary>
    /// stAll comes last, so code looping over all members meets it after the three concrete types.
    /// </summary>
    public enum SkillTypeEnum { 
        [System.ComponentModel.Description("")] stNone,
        [System.ComponentModel.Description("General")] stGeneral,
        [System.ComponentModel.Description("Knowledge")] stKnowledge, 
        [System.ComponentModel.Description("Combat")] stCombat,
        [System.ComponentModel.Description("All Skills")] stAll
        }
    public enum SkillTrainingEnum { 
        [System.ComponentModel.Description("Career")] strCareer, 
        [System.ComponentModel.Description("Non-Career")] strNonCareer,
        [System.ComponentModel.Description("Specialization")] strSpecialization,
        [System.ComponentModel.Description("Skill Type")] strSkillType
    }
    /// <summary>
    /// Like OutsideChangeType and DefenseZones, this enum has no descriptions.
    /// </summary>
    public enum IntImprEnum { 
        iieNone,
        iieIncreasePassenger,
        iieDecreasePassenger,
        iieIncreaseCrew,
        iieDecreaseCrew
        }
    /// <summary>
    /// cdgNone is last at 3, so the default value of this type is cdgMale, not cdgNone.
    /// </summary>
    public enum CharDescriptionGender { 
        [System.ComponentModel.Description("Male")] cdgMale, 
        [System.ComponentModel.Description("Female")] cdgFemale,
        [System.ComponentModel.Description("Other")] cdgOther,
        [System.ComponentModel.Description("None")] cdgNone
    }
    /// <summary>
    /// Values rise with severity, from ideNone at 0 to ideMajor at 3.
    /// </summary>
    public enum ItemDamageEnum { 
        [System.ComponentModel.Description("None")] ideNone,
        [System.ComponentModel.Description("Minor")] ideMinor,
        [System.ComponentModel.Description("Moderate")] ideModerate,
        [System.ComponentModel.Description("Major")] ideMajor 
        }
    /// <summary>
    /// Appending a member keeps existing values 0 to 14, while inserting one mid-list shifts every
    /// later value.
    /// </summary>
    public enum CraftTypeEnum{
        [System.ComponentModel.Description("Armor")] ctArmor,
        [System.ComponentModel.Description("Brawl and Melee Weapon")] ctMeleeBrawl,
        [System.ComponentModel.Description("Ranged Weapon")] ctRanged,
        [System.ComponentModel.Description("Gadget")] ctGadget,
        [System.ComponentModel.Description("Cybernetic")] ctCyber,
        [System.ComponentModel.Description("Fortification")] ctFortification,
        [System.ComponentModel.Description("Droid")] ctDroid,
        [System.ComponentModel.Description("Droid Directive")] ctDroidDirect,
        [System.ComponentModel.Description("Lightsaber")] ctLightsaber,
        [System.ComponentModel.Description("Vehicle Frame")] ctVehicleFrame,
        [System.ComponentModel.Description("Vehicle Engine")] ctVehicleEngine,
        [System.ComponentModel.Description("Vehicle Hull")] ctVehicleHull,
        [System.ComponentModel.Description("Vehicle Assembly")] ctVehicleAssembly,
        [System.ComponentModel.Description("Alchemical Potion")] ctAlchemyPotion,
        [System.ComponentModel.Description("Alchemical Talisman")] ctAlchemyTalisman
        }
    #region Reporting Enums
    /// <summary>
    /// If a serializer stores the integer value, reordering members of this or the other reporting
    /// enums changes what saved values mean.
    /// </summary>
    [Serializable]
    public enum ReportColumnSortEnum{
        [System.ComponentModel.Description("None")] rcsNone,
        [System.ComponentModel.Description("Ascending")] rcsAscending,
        [System.ComponentModel.Description("Descending")] rcsDescending
    }
    [Serializable]
    public enum ReportGroupByEnum{
        [System.ComponentModel.Description("All Items")] rgbSingleTable,
        [System.ComponentModel.Description("By Collection")] rgbByCollection,
        [System.ComponentModel.Description("By Collection Property")] rgbByProperty }
    [Serializable]
    public enum ReportColumnAlignmentEnum {
        [System.ComponentModel.Description("Left Justified")] rcaLeft,
        [System.ComponentModel.Description("Center Justified")] rcaCenter,
        [System.ComponentModel.Description("Right Justified")] rcaRight
        }
    [Serializable]
    public enum ReportOrientationEnum {
        [System.ComponentModel.Description("Portrait")] roPortrait,
        [System.ComponentModel.Description("Landscape")] roLandscape }
    [Serializable]
    public enum ReportTypeEnum {
        /// <summary>
        /// Member names differ from labels: rtDataItem reads "Basic Data" and rtModdable "Inventory
        /// Items", so matching by label must use the description text.
        /// </summary>
        [System.ComponentModel.Description("Individual Collection")] rtIndividual,
        [System.ComponentModel.Description("Basic Data")] rtDataItem,
        [System.ComponentModel.Description("Inventory Items")] rtModdable
        }
    #endregion
    public enum VehicleTypeEnum { 
        [System.ComponentModel.Description("Normal Vehicle")] vtVehicle, 
        [System.ComponentModel.Description("Riding Mount")] vtRidingMount,
        [System.ComponentModel.Description("Structure")] vtStructure
        }

    /// <summary>
    /// The mixed members are named after only half their labels: wsPersonalDamage has personal
    /// damage at planetary range, wsPersonalRange planetary damage at personal range.
    /// </summary>
    public enum WeaponScale { [System.ComponentModel.Description("Not Specified")] wsNotSpecified, 
        [System.ComponentModel.Description("Personal")] wsPersonal, 
        [System.ComponentModel.Description("Planetary")] wsPlanetary, 
        [System.ComponentModel.Description("Personal Damage, Planetary Range")] wsPersonalDamage, 
        [System.ComponentModel.Description("Planetary Damage, Personal Range")] wsPersonalRange }
    /// <summary>
    /// wrEngaged takes 1, so values are one higher than the matching sensor bands: srClose is 1
    /// while wrClose is 2, and casting between the two enums mismatches them.
    /// </summary>
    public enum WeaponRange { [System.ComponentModel.Description("")] wrNoRange, 
        [System.ComponentModel.Description("Engaged")] wrEngaged, 
        [System.ComponentModel.Description("Close")] wrClose, 
        [System.ComponentModel.Description("Short")] wrShort,
        [System.ComponentModel.Description("Medium")] wrMedium,
        [System.ComponentModel.Description("Long")] wrLong,
        [System.ComponentModel.Description("Extreme")] wrExtreme }
    public  enum WeaponHands { 
        [System.ComponentModel.Description("One-Handed")] whOneHanded, 
        [System.ComponentModel.Description("Two-Handed")] whTwoHanded, 
        [System.ComponentModel.Description("One- or Two-Handed")] whEither,
        [System.ComponentModel.Description("No Hands Required")] whNone,
        [System.ComponentModel.Description("Not Set/Ignored")] whUnknown
    }
    /// <summary>
    /// The OOT members mirror the three non-passive kinds, offset by three: taAction is 1 and
    /// taActionOOT is 4.
    /// </summary>
    public enum TalentActivationEnum { 
        [System.ComponentModel.Description("Passive")] taPassive, 
        [System.ComponentModel.Description("Action")] taAction,
        [System.ComponentModel.Description("Maneuver")] taManeuver, 
        [System.ComponentModel.Description("Incidental")] taIncidental,
        [System.ComponentModel.Description("OOT Action")] taActionOOT,
        [System.ComponentModel.Description("OOT Maneuver")] taManeuverOOT,
        [System.ComponentModel.Description("OOT Incidental")] taIncidentalOOT }
    /// <summary>
    /// Same layout as TalentActivationEnum without the passive entry, so each value is one lower:
    /// vaAction is 0 while taAction is 1.
    /// </summary>
    public enum VehicleActionType { 
        [System.ComponentModel.Description("Action")] vaAction,
        [System.ComponentModel.Description("Maneuver")] vaManeuver, 
        [System.ComponentModel.Description("Incidental")] vaIncidental,
        [System.ComponentModel.Description("OOT Action")] vaActionOOT,
        [System.ComponentModel.Description("OOT Maneuver")] vaManeuverOOT,
        [System.ComponentModel.Description("OOT Incidental")] vaIncidentalOOT }
    /// <summary>
    /// Labels don't follow names here either (rteMakersMark reads "Mark's Description"); the five
    /// user-defined titles take values 5 to 9.
    /// </summary>
    public enum RewardTitleEnum { [System.ComponentModel.Description("None")] rteNone,
        [System.ComponentModel.Description("Sphere of Influence")] rteSphereOfInfluence,
        [System.ComponentModel.Description("Area of Expertise")] rteProvenExpertise, 
        [System.ComponentModel.Description("Mark's Description")] rteMakersMark,
        [System.ComponentModel.Description("Name")] rteName,
        [System.ComponentModel.Description("User Defined Reward Title 1")] rteUserTitle1,
        [System.ComponentModel.Description("User Defined Reward Title 2")] rteUserTitle2,
        [System.ComponentModel.Description("User Defined Reward Title 3")] rteUserTitle3,
        [System.ComponentModel.Description("User Defined Reward Title 4")] rteUserTitle4,
        [System.ComponentModel.Description("User Defined Reward Title 5")] rteUserTitle5}
    /// <summary>
    /// None is 0 and the four zones follow as 1 to 4.
    /// </summary>
    public enum DefenseZones { 
        None,
        Fore,
        Aft,
        Port,
        Starboard    }
}
