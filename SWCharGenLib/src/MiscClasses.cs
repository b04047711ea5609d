/*
 * Defines small XML-serialized records for character creation: motivations and the specific
 * motivations they point to, choices of career skills, skills and characteristics, and damage
 * bonuses tied to skills. SpecificMotivations filters its loaded items by the keys a Motivation
 * lists. The two skill-choice classes take a type name through their Type setter and only turn it
 * into TypeValue when PostProcess runs after loading. ShouldSerialize methods leave empty lists
 * and default requirements out of the written XML.
 */
namespace SWCharGen
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Xml.Serialization;

  #region Motivation classes
  public class Motivation : DataItem
  {
    /// <summary>
    /// Keys of SpecificMotivation items, each written as a Key element; GetSpecificMots matches
    /// them against SpecificMotivation.Key.
    /// </summary>
    [XmlArrayItem("Key")]
    public List<string> SpecificMotivations { get; set; }
    public Motivation()
      : base()
    {
      SpecificMotivations = new List<string>();
    }
  }

  public class SpecificMotivation : DataItem
  {
    [DefaultValue("")]
    public string Motivation = "";
    public SpecificMotivation() : base() { }
  }

  // ========================================================
  public class SpecificMotivations : DataCollection<SpecificMotivation>
  {
    #region constructor
    public SpecificMotivations(string rootName, string xmlPath)
      : base(rootName, xmlPath)
    {

    }
    #endregion

    #region list by motivation
    /// <summary>
    /// get a list of specific motivations that go with the given motivation
    /// </summary>
    /// <param name="fromMot">the motivation to filter by</param>
    /// <param name="includeKey">knock off unselected and include this one, even if it's not on the list</param>
    /// <param name="bySource">read the list by source</param>
    /// <returns></returns>
    public List<SpecificMotivation> GetSpecificMots(Motivation fromMot, bool bySource = false, string includeKey = "")
    {
      // The result keeps the order of the list it is read from, not the order of fromMot's keys,
      // and a motivation with no keys yields an empty list.
      List<SpecificMotivation> specMots;
      if (bySource)
      {
        // Reads ListBySource instead of the collection itself.
        specMots = ListBySource.FindAll(sm => fromMot.SpecificMotivations.Exists(key => sm.Key == key));
      }
      else
      {
        specMots = FindAll(sm => fromMot.SpecificMotivations.Exists(key => sm.Key == key));
      }
      // check if other include key should be filled in
      if (includeKey.Length > 0 && ( ! specMots.Exists(ss => ss.Key == includeKey)))
      {
        // Expects a non-null includeKey. Example: fromMot lists A and B and includeKey is C, so
        // the filter gives A and B, then C is looked up and appended at the end if it exists; had
        // C already been in the list, nothing would be added and no duplicate appears.
        SpecificMotivation foundMot = FindByKey(includeKey);
        if (foundMot != null)
        {
          specMots.Add(foundMot);
        }
      }
      return specMots;
    }
    #endregion
  }
  #endregion

  #region Chooice classes
  /// <summary>
  /// Data for a career skill choice: a count, a list of skill keys, a Requirement, and a skill type
  /// with a flag; values at their defaults are omitted from XML.
  /// </summary>
  public class ChooseCareerSkills
  {
    [DefaultValue(0)]
    public int   SkillCount { get;  set; }

    [XmlArrayItem("Key")]
    public List<string> NewSkills { get; set; }
    public bool   ShouldSerializeNewSkills()
    {
      return NewSkills.Count > 0;
    }

    public Requirement Requirement { get; set; }
    /// <summary>
    /// Compares against a freshly built Requirement with SameAs, so a requirement left at its
    /// defaults is not written.
    /// </summary>
    public bool ShouldSerializeRequirement()
    {
      return ! this.Requirement.SameAs(new Requirement()) ;
    }

    [DefaultValue(false)]
    public bool ChooseByType { get; set; }

    [DefaultValue(SkillTypeEnum.stNone)]
    public SkillTypeEnum TypeValue { get; set; }

    /// <summary>
    /// Raw text last assigned to Type, held until PostProcess maps it; empty means there is nothing
    /// to map.
    /// </summary>
    private string _OldType = "";
    public ChooseCareerSkills()
    {
      SkillCount = 0;
      NewSkills = new List<string>();
      Requirement = new Requirement();
      ChooseByType = false;
      TypeValue = SkillTypeEnum.stNone;
    }

    /// <summary>
    /// Reading returns TypeValue's display name while writing only stores the text, so a loaded
    /// Type does not affect TypeValue until PostProcess runs.
    /// </summary>
    public string Type
    {
      get
      {
        return TypeValue.DisplayName();
      }
      set
      {
        _OldType = value;
      }
    }
    /// <summary>
    /// Call after deserializing. General, Knowledge or Combat set the matching enum value; any
    /// other non-empty text leaves TypeValue unchanged, so a loaded Combat sets stCombat while
    /// Ranged changes nothing.
    /// </summary>
    public void PostProcess()
    {
      if (_OldType.Length > 0)
      {
        switch (_OldType)
        {
          case "General":
            TypeValue = SkillTypeEnum.stGeneral;
            return;
          case "Knowledge":
            TypeValue = SkillTypeEnum.stKnowledge;
            return;
          case "Combat":
            TypeValue = SkillTypeEnum.stCombat;
            return;
          case "":
            TypeValue = SkillTypeEnum.stNone;
            return;
          default:
            break;
        }
      }
    }
  }

  /// <summary>
  /// Same Type and PostProcess scheme as ChooseCareerSkills, plus two flags; SkillList is omitted
  /// from XML when empty.
  /// </summary>
  [Serializable()]
  public class SkillChoice
  {
    public SkillChoice()
    {
      TypeValue = SkillTypeEnum.stNone;
      SkillList = new List<string>();
      Type = "";
      SkillCount = 0;
      AddDamagePerSkillRank = false;  
      AddSkillsPerRank = false;
      TypeValue = SkillTypeEnum.stNone;
    }

    [DefaultValue(SkillTypeEnum.stNone)]
    public SkillTypeEnum TypeValue { get; set; }

    [DefaultValue(0)]
    public int SkillCount { get; set; }

    [XmlArrayItem("Key")]
    public List<string> SkillList { get; set; }

    public bool ShouldSerializeSkillList()
    {
      return SkillList.Count > 0;
    }

    [DefaultValue(false)]
    public bool AddDamagePerSkillRank { get; set; }
    [DefaultValue(false)]
    public bool AddSkillsPerRank { get; set; }

    private string _OldType = "";

    public string Type
    {
      get
      {
        return TypeValue.DisplayName();
      }
      set
      {
        _OldType = value;
      }
    }
    public void PostProcess()
    {
      if (_OldType.Length > 0)
      {
        switch (_OldType)
        {
          case "General":
            TypeValue = SkillTypeEnum.stGeneral;
            return;
          case "Knowledge":
            TypeValue = SkillTypeEnum.stKnowledge;
            return;
          case "Combat":
            TypeValue = SkillTypeEnum.stCombat;
            return;
          case "":
            TypeValue = SkillTypeEnum.stNone;
            return;
          default:
            break;
        }
      }
    }
  }

  /// <summary>
  /// A characteristic bonus with the keys it may apply to; the key list is left out of XML when
  /// empty.
  /// </summary>
  public class CharacteristicChoice
  {
    [DefaultValue(0)]
    public int Bonus { get; set; }

    [XmlArrayItem("Key")]
    public List<string> CharacteristicList { get; set; }
    public bool ShouldSerializeCharacteristicList()
    {
      return CharacteristicList.Count > 0;
    }

    public CharacteristicChoice()
    {
      CharacteristicList = new List<string>();
      Bonus = 0;
    }
  }
  #endregion

  #region Damage
  /// <summary>
  /// A damage bonus paired with skill keys written as Key elements; an empty list and a zero Bonus
  /// are both omitted.
  /// </summary>
  public class Damage
  {
    [DefaultValue(0)]
    public int Bonus { get; set; }

    [XmlArrayItem("Key")]
    public List<string> Skills { get; set; }

    public bool   ShouldSerializeSkills()
    {
      return Skills.Count > 0 ;
    }
    public Damage()
    {
      Skills = new List<string>();
      Bonus = 0;
    }
  }
  #endregion
}
