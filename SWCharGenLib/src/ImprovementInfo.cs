/*
 * Pairs a CraftImprovement with a count and the selections made for its choices. These include
 * skill and talent keys, weapons and modifiers, inbuilt items, attachments, characteristic keys, a
 * quirk, a defense zone, a character, an environment and deflector options. It only holds data,
 * and its properties line up with the flags that make CraftImprovement.HasChoice true.
 */
using System;
using System.Collections.Generic;

namespace SWCharGen
{
    public class ImprovementInfo
    {
        public CraftImprovement imp;
        public int count;


        public string Name { get; set; }
        public string Description { get; set; }
        public List<string> RestrictiveKeys { get; set; }
        public List<string> SpecialEmbKeys { get; set; }
        public List<string> CraftsmanshipKeys { get; set; }
        public List<string> ToolKeys { get; set; }
        public List<string> AddSkillsKeys { get; set; }
        public List<string> AddToSkillsKeys { get; set; }
        public List<string> AddToTalentsKeys { get; set; }
        public List<VehicleWeapon> VehicleWeapons { get; set; }
        public List<WeaponModifier> WeaponModifiers { get; set; }
        public CharWeapon InbuildWeapon { get; set; }
        public CharModdableItem InbuiltItem { get; set; }
        public List<IntegralAttachment> IntegralAttachments { get; set; }
        public Gear InbuiltCybernetic { get; set; }
        public List<string> CharacteristicKeys { get; set; }
        public CraftDroidTrait Quirk { get; set; }
        public DefenseZones SelectedDefZone { get; set; }
        public Character SelectedCharacter { get; set; }
        public string Environment { get; set; }
        public IntImprEnum IntImprove { get; set; }

        public DefenseZones EnhanceDeflectorZone { get; set; }
        public bool EnhanceDeflectorAll { get; set; }

        /// <summary>
        /// count defaults to 0. The zone and improvement enums start at their None values and
        /// deflector-all starts at false, while every list and object selection is left null until
        /// assigned.
        /// </summary>
        public ImprovementInfo(CraftImprovement imp, int count = 0)
        {
            this.imp = imp;
            this.count = count;

            this.SelectedDefZone = DefenseZones.None;
            this.IntImprove = IntImprEnum.iieNone;
            EnhanceDeflectorAll = false;
            EnhanceDeflectorZone = DefenseZones.None;
        }
    }
}
