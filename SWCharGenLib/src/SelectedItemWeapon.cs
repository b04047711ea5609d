/*
 * Records the weapon changes a selected item makes: a skill key, damage and crit values to set,
 * amounts to add or subtract, and qualities to add.
 */
namespace SWCharGen
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Xml.Serialization;

  [Serializable()]
  public class SelectedItemWeapon
  {
    public SelectedItemWeapon() 
    {
      SkillKey = "";
      SetDamage = -1;
      AddDamage = 0;
      SetCrit = -1;
      SubCrit = 0;
      AddQualities = new List<ItemDescInfo>();
    }

    public string SkillKey { get; set; }

    /// <summary>
    /// The -1 matches DefaultValue, so an unchanged value is omitted from XML; SkillKey has no
    /// default and is always written.
    /// </summary>
    [DefaultValue(-1)]
    public int SetDamage { get; set; }

    [DefaultValue(0)]
    public int AddDamage { get; set; }

    [DefaultValue(-1)]
    public int SetCrit { get; set;}

    [DefaultValue(0)]
    public int SubCrit { get; set; }

    [XmlArrayItem("Quality")]
    public List<ItemDescInfo> AddQualities { get; set; }

    public bool ShouldSerializeQualities()
    {
      return AddQualities.Count > 0;
    }

  }
}
