/*
 * Records the changes a selected item makes to a moddable item: an encumbrance value to set,
 * amounts to add, and lists of categories, mods, weapon modifiers and attachment keys to add.
 */
namespace SWCharGen
{
  using System;
  using System.Collections.Generic;
  [Serializable()]
  public class SelectedItemModdable
  {
    public SelectedItemModdable()
    {
      SetEncumbrance = -1;
      AddEncumbrance = 0;
      AddCategories = new List<string>();
      AddHP = 0;
      AddBaseMods = new List<ItemDescInfo>();
      AddCategories = new List<string>();
      AddWeaponModifiers = new List<WeaponModifier>();
      AddBuildInAttachments = new List<string>();
    }

    /// <summary>
    /// Starts at -1 while the additive fields start at 0; with no DefaultValue, every field here is
    /// written.
    /// </summary>
    public int SetEncumbrance { get; set; }
    public int AddEncumbrance { get; set; }

    [System.Xml.Serialization.XmlArrayItem("Category")]
    public List<string> AddCategories { get; set; }

    public int AddHP { get; set; }

    [System.Xml.Serialization.XmlArrayItem("Mod")]
    public List<ItemDescInfo> AddBaseMods { get; set; }

    public List<WeaponModifier> AddWeaponModifiers { get; set; }

    [System.Xml.Serialization.XmlArrayItem("Key")]
    public List<string> AddBuildInAttachments { get; set; }
  }
}
