/*
 * Base data record for items that can take modifications: price, rarity and other values,
 * categories, built-in attachment keys, base mods and weapon modifiers. The constructor and the
 * OnDeserializing hook set the same defaults, so the object starts from them whichever path
 * creates it. Read-only helpers derive a category string, a mod description, and whether a
 * SUPERIOR or INFERIOR mod is present.
 */
namespace SWCharGen
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Linq;
  using System.Runtime.Serialization;
  using System.Xml.Serialization;

  [Serializable()]
  public class ModdableItem : DataItem
  {
    [XmlArrayItem("Key")]
    public List<string> BuiltInAttachments { get; set; }
    public bool ShouldSerializeBuiltInAttachments()
    {
      return BuiltInAttachments.Count > 0;
    }
    [DefaultValue("")]
    public string Type { get; set; }

    [XmlArrayItem("Category")]
    public List<string> Categories { get; set; }

    [DefaultValue(0)]
    public int Encumbrance { get; set; }

    [DefaultValue(0)]
    public int HP { get; set; }

    [DefaultValue(0)]
    public int Price { get; set; }

    [DefaultValue(0)]
    public int Rarity { get; set; }

    [DefaultValue(false)]
    public bool Restricted { get; set; }

    /// <summary>
    /// The default of 1 matches the constructor, so an unchanged multiplier is not written.
    /// </summary>
    [DefaultValue(1f)]
    public float AttachCostMult { get; set; }

    [DefaultValue(false)]
    public bool UniqueItem { get; set; }

    [XmlArrayItem("Mod")]
    public List<ItemDescInfo> BaseMods { get; set; }

    public bool ShouldSerializeBaseMods()
    {
      return BaseMods.Count > 0;
    }

    /// <summary>
    /// Get-only, so XmlSerializer does not write it; the text comes from GetModDesc over BaseMods.
    /// </summary>
    public string BaseModsSpecial
    {
      get
      {
        return DescriptionProcessing.GetModDesc(BaseMods);
      }
    }

    public List<WeaponModifier> WeaponModifiers { get; set; }
    public bool ShouldSerializeWeaponModifiers()
    {
      return WeaponModifiers.Count > 0;
    }

    public ModdableItem()
      : base()
    {
      Type = "";
      Categories = new List<string>();
      Encumbrance = 0;
      HP = 0;
      Price = 0;
      Rarity = 0;
      Restricted = false;
      AttachCostMult = 1.0f;
      BaseMods = new List<ItemDescInfo>();
      WeaponModifiers = new List<WeaponModifier>();
      BuiltInAttachments = new List<string>();
    }

    #region initialize
    /// <summary>
    /// Formatters that build objects without running the constructor call this first, so it repeats
    /// the constructor's defaults.
    /// </summary>
    [OnDeserializing()]
    void OnDeserializing(StreamingContext c)
    {
      Type = "";
      Categories = new List<string>();
      Encumbrance = 0;
      HP = 0;
      Price = 0;
      Rarity = 0;
      Restricted = false;
      AttachCostMult = 1.0f;
      BaseMods = new List<ItemDescInfo>();
      WeaponModifiers = new List<WeaponModifier>();
      BuiltInAttachments = new List<string>();

    }
    #endregion

    #region utility
    /// <summary>
    /// Joins with a bare comma, so Blaster and Pistol give Blaster,Pistol, and an empty list gives
    /// an empty string.
    /// </summary>
    public string CategoryList
    {
      get
      {
        return string.Join(",", Categories);
      }
    }

    /// <summary>
    /// True as soon as any base mod has the key SUPERIOR; IsInferior does the same for INFERIOR.
    /// </summary>
    public bool IsSuperior
    {
      get
      {
        foreach (ItemDescInfo idf in BaseMods)
        {
          if (idf.Key == "SUPERIOR")
          {
            return true;
          }
        }
        return false;
      }
    }

    public bool IsInferior
    {
      get
      {
        foreach (ItemDescInfo idf in BaseMods)
        {
          if (idf.Key == "INFERIOR")
          {
            return true;
          }
        }
        return false;
      }
    }

    #endregion

    public override void PostProcess()
    {
      base.PostProcess();
    }

    /// <summary>
    /// Hides the base Clone to give a typed result; the as cast yields null if the base copy is not
    /// a ModdableItem.
    /// </summary>
    public new ModdableItem Clone()
    {
      return base.Clone() as ModdableItem;
    }
  }
}
