/*
 * Armor item data: a moddable item with integer Defense and Soak values. Both start at zero, and
 * the list of base mods starts empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SWCharGen
{
    [Serializable()]
    public class Armor : ModdableItem
    {
        public Armor()
        {
            this.Defense = 0;
            this.Soak = 0;
            this.BaseMods = new List<ItemDescInfo>();
        }

        [DefaultValue(0)]
        public int Defense { get; set; }

        [DefaultValue(0)]
        public int Soak { get; set; }
    }
}
