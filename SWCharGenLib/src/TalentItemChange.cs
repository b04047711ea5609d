/*
 * Describes how a talent alters character items and, through ChangeItem, decides whether a given
 * item qualifies. The filters apply in order: item type, unarmed-only, weapon skill key, then
 * shared category, and an empty filter lets every item through. The change amounts and quality
 * lists are only stored here.
 */
namespace SWCharGen
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Linq;
  using System.Xml.Serialization;
  [Serializable()]
  public class TalentItemChange
  {
    [DefaultValue("")]
    public string ItemType { get; set; }

    [DefaultValue(0)]
    public int EncumChange { get; set; }

    [DefaultValue(0)]
    public int CritChange { get; set; }

    [DefaultValue(0)]
    public int DamageChange { get; set; }

    [DefaultValue(false)]
    public bool UnarmedOnly { get; set; }

    [XmlArrayItem("Quality")]
    public List<ItemDescInfo> QualityChanges { get; set; }

    public bool ShouldSerializeQualityChanges()
    {
      return QualityChanges.Count > 0;
    }

    [XmlArrayItem("Key")]
    public List<string> SkillKeys { get; set; }

    public bool ShouldSerializeSkillKeys()
    {
      return SkillKeys.Count > 0;
    }

    [XmlArrayItem("Category")]
    public List<string> Categories { get; set; }

    /// <summary>
    /// A null list is replaced with an empty one before counting, so Categories is non-null
    /// afterwards.
    /// </summary>
    public bool ShouldSerializeCategories()
    {
      if (Categories == null)
      {
        Categories = new List<string>();
      }
      return Categories.Count > 0;
    }

    [DefaultValue(false)]
    public bool AddNewQualities { get; set; }

    [DefaultValue(false)]
    public bool UpdateQualities { get; set; }

    public TalentItemChange()
    {
      ItemType = "";
      EncumChange = 0;
      DamageChange = 0;
      QualityChanges = new List<ItemDescInfo>();
      SkillKeys = new List<string>();
      Categories = new List<string>();
      AddNewQualities = false;
      UpdateQualities = false;
    }

    public bool ChangeItem(CharModdableItem citem)
    {
      // matching item type?
      if ( ! string.IsNullOrEmpty(ItemType))
      {
        // Item classes other than these three map to an empty string, so any non-empty ItemType
        // rejects them.
        string it = "";
        if (citem is CharGear) { it = "Gear"; }
        else if (citem is CharArmor) { it = "Armor"; }
        else if (citem is CharWeapon) { it = "Weapon"; }
        if (ItemType != it) { return false; }
      }

      // only unarmed skill?
      if (UnarmedOnly && ! (citem is CharWeapon))
      {
        return false;
      }

      // matching skill key?
      if (citem is CharWeapon)
      {
        CharWeapon w = citem as CharWeapon;
        // An unarmed-only change accepts just the weapon keyed UNARMED and returns at once,
        // skipping the skill and category checks.
        if (UnarmedOnly)
        {  
          if (w.Key == "UNARMED")
          {
            return true;
          }
          else
          {
            return false;
          }
        }
        // Compares against the skill after attachments, so SkillKeys holding X accepts a weapon
        // whose attachments switch its skill to X.
        if (SkillKeys.Count > 0 && !SkillKeys.Contains(w.SkillAfterAttachments))
        {
          return false;
        }
      }

      // is the target type one of the item's categories?
      if (Categories.Count > 0)
      {
        // Passes when at least one of the item's categories is in Categories.
        List<string> cats = citem.AllCategories(null).ToList();
        if ( ! cats.Exists(cc => Categories.Contains(cc)))
        {
          return false;
        }
      }
      return true;
    }
  }
}
