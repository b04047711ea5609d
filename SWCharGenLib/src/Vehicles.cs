/*
 * Models vehicles and their weapons as XML-serialized records. Vehicle extends ModdableItem with
 * movement, defense, capacity and sensor data, takes its sensor range as text that PostProcess
 * maps to the enum, and lists its mounted weapons. VehicleWeaponProperties holds a weapon's mount,
 * firing arcs and qualities, and merges a set of quality changes into an existing list by key.
 * Rigger and VehicleWeaponProperties copy themselves by writing XML and reading it back.
 */
namespace SWCharGen
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Linq;
  using System.IO;
  using System.Xml;
  using System.Xml.Serialization;

  /// <summary>
  /// Flags and silhouette values plus two mod lists written as Mod elements; each list is omitted
  /// when empty.
  /// </summary>
  [Serializable()]
  public class Rigger
  {
    public Rigger()
    {
      SilhouetteAdd = 0;
      SilhouetteBase = 0;
      ChooseVehicle = false;
      BaseMods = new List<ItemDescInfo>();
      ChooseVehicle = false;
      ChooseWeapon = false;
      WeaponMods = new List<ItemDescInfo>();
    }

    [DefaultValue(false)]
    public bool ChooseVehicle { get; set; }

    [DefaultValue(0)]
    public int SilhouetteBase { get; set; }

    [DefaultValue(0)]
    public int SilhouetteAdd { get; set; }

    [XmlArrayItem("Mod")]
    public List<ItemDescInfo> BaseMods { get; set; }
    /// <summary>
    /// A null list is swapped for an empty one first, so the Count check has a list to read and
    /// BaseMods stays non-null; WeaponMods is handled the same way.
    /// </summary>
    public bool ShouldSerializeBaseMods()
    {
      if (BaseMods == null)
      {
        BaseMods = new List<ItemDescInfo>();
      }
      return BaseMods.Count > 0;
    }
    [DefaultValue(false)]
    public bool ChooseWeapon { get; set; }

    [XmlArrayItem("Mod")]
    public List<ItemDescInfo> WeaponMods { get; set; }
    public bool ShouldSerializeWeaponMods()
    {
      if (WeaponMods == null)
      {
        WeaponMods = new List<ItemDescInfo>();
      }
      return WeaponMods.Count > 0;
    }

    /// <summary>
    /// Deep copy by round trip: XmlSerializer writes the object to a string and reads a new Rigger
    /// back, so only members XmlSerializer handles are carried over. With normalization off, text
    /// and whitespace are read back as written.
    /// </summary>
    public Rigger Clone()
    {
      StringWriter sw = new StringWriter();
      XmlSerializer xs = new XmlSerializer(this.GetType());
      xs.Serialize(sw, this);
      StringReader sr = new StringReader(sw.ToString());
      XmlTextReader xr = new XmlTextReader(sr);
      xr.Normalization = false;
      Rigger r = (Rigger)xs.Deserialize(xr);

      sw.Close();
      sr.Close();

      return r;
    }
  }

  // ========================================================

  [Serializable()]
  public class Vehicle : ModdableItem
  {
    public Vehicle()
    {
      MaxAltitude = "";
      HyperdriveBackup = 0;
      HyperdrivePrimary = 0;
      NaviComputer = false;
      StarFighters = "";
      SensorRangeValue = SensorRangeEnum.srClose;
      Crew = "";
      EncumbranceCapacity = 0;
      Passengers = 0;
      Consumables = "";
      // Silhouette starts at 2, matching its DefaultValue, so a 0 is written and reloads as 0.
      Silhouette = 2;
      Speed = 0;
      Handling = 0;
      DefFore = 0;
      DefAft = 0;
      DefPort = 0;
      DefStarboard = 0;
      Armor = 0;
      HullTrauma = 0;
      SystemStrain = 0;
      Starship = false;
      Massive = 0;
      SinglePilot = false;
      VehicleWeapons = new List<VehicleWeapon>();
      BuiltInAttachments = new List<string>();
      VehicleType = VehicleTypeEnum.vtVehicle;
    }

    [DefaultValue("")]
    public string MaxAltitude { get; set; }

    [DefaultValue(0f)]
    public float HyperdrivePrimary { get; set; }

    [DefaultValue(0f)]
    public float HyperdriveBackup { get; set; }

    [DefaultValue("")]
    public string StarFighters { get; set; }

    [DefaultValue(false)]
    public bool NaviComputer { get; set; }

    [DefaultValue(SensorRangeEnum.srClose)]
    public SensorRangeEnum SensorRangeValue { get; set; }
    /// <summary>
    /// Raw text assigned through SensorRange, kept until PostProcess maps it.
    /// </summary>
    string _OldSensorRange = "";
    /// <summary>
    /// Reading gives SensorRangeValue's display name; writing only stores the text, which takes
    /// effect when PostProcess runs.
    /// </summary>
    public string SensorRange 
    { 
      get 
      { 
        return SensorRangeValue.DisplayName();
      }
      set 
      {
        _OldSensorRange = value;
      }
    }
    /// <summary>
    /// Call after loading. Close, Extreme, Long, Medium, None and Short set the matching value,
    /// while other text leaves SensorRangeValue as it was, so Medium sets srMedium and Meduim keeps
    /// the constructor's srClose.
    /// </summary>
    public void PostProcess()
    {
      if (_OldSensorRange.Length > 0)
      {
        switch (_OldSensorRange)
        {
          case "Close":
            SensorRangeValue = SensorRangeEnum.srClose;
            return;
          case "Extreme":
            SensorRangeValue = SensorRangeEnum.srExtreme;
            return;
          case "Long":
            SensorRangeValue = SensorRangeEnum.srLong;
            return;
          case "Medium":
            SensorRangeValue = SensorRangeEnum.srMedium;
            return;
          case "None":
            SensorRangeValue = SensorRangeEnum.srNone;
            return;
          case "Short":
            SensorRangeValue = SensorRangeEnum.srShort;
            return;
          default:
            break;
        }
      }
    }

    [DefaultValue("")]
    public string Crew { get; set; }

    [DefaultValue(0)]
    public int EncumbranceCapacity { get; set; }

    [DefaultValue(0)]
    public int Passengers { get; set; }

    [DefaultValue("")]
    public string Consumables { get; set; }

    [DefaultValue(2)]
    public int Silhouette{ get; set; }

    [DefaultValue(0)]
    public int Speed { get; set; }

    [DefaultValue(0)]
    public int Handling { get; set; }

    [DefaultValue(0)]
    public int DefFore { get; set; }

    [DefaultValue(0)]
    public int DefAft { get; set; }

    [DefaultValue(0)]
    public int DefPort { get; set; }

    [DefaultValue(0)]
    public int DefStarboard { get; set; }

    [DefaultValue(0)]
    public int Armor { get; set; }

    [DefaultValue(0)]
    public int HullTrauma { get; set; }

    [DefaultValue(0)]
    public int SystemStrain { get; set; }

    [DefaultValue(false)]
    public bool Starship { get; set; }

    [DefaultValue(0)]
    public int Massive { get; set; }

    [DefaultValue(false)]
    public bool SinglePilot { get; set; }

    [DefaultValue(false)]
    public bool RidingMount { get; set; }

    [DefaultValue(false)]
    public bool Fortification { get; set; }

    [DefaultValue(false)]
    public bool Stationary { get; set; }

    [DefaultValue(VehicleTypeEnum.vtVehicle)]
    public VehicleTypeEnum VehicleType { get; set; }

    [XmlArrayItem("VehicleWeapon")]
    public List<VehicleWeapon> VehicleWeapons { get; set; }

    public bool ShouldSerializeVehicleWeapons()
    {
      return VehicleWeapons.Count > 0;
    }

    /// <summary>
    /// Get-only and therefore not serialized; each weapon's text is joined with the [BR] marker,
    /// and no weapons give an empty string.
    /// </summary>
    public string VehicleWeaponsSpecial
    {
      get
      {
        List<string> msgs = new List<string>();
        foreach (VehicleWeapon vw in VehicleWeapons)
        {
          msgs.Add(DescriptionProcessing.GetVehicleWeapon(vw));
        }
        return string.Join("[BR]", msgs);
      }
    }

    [DefaultValue(0)]
    public int DefMelee { get; set; }

    [DefaultValue(0)]
    public int DefRanged { get; set; }

    /// <summary>
    /// An empty Type still shows the brackets, so a vehicle named Speeder with no type prints
    /// Speeder ().
    /// </summary>
    public override string ToString()
    {
      return Name + " (" + Type + ")";
    }

  }
  /// <summary>
  /// Mount details for one vehicle weapon; a default FiringArcs and an empty quality list are left
  /// out of XML.
  /// </summary>
  [Serializable()]
  public class VehicleWeaponProperties
  {
    public VehicleWeaponProperties()
    {
      Location = VehicleWeaponLocationEnum.Unspecified;
      Turret = false;
      Retractable = false;
      FiringArcs = new FiringArcs();
      Qualities = new List<ItemDescInfo>();
    }

    /// <summary>
    /// One plus the LINKED quality's count, or 1 when that quality is absent.
    /// </summary>
    public int LinkedCount 
    { 
      get 
      {
        return GetLinkedCount(Qualities);
      }
    }

    /// <summary>
    /// Description attributes give the spaced label for multi-word locations; WingMounted's label
    /// is just Wing.
    /// </summary>
    public enum VehicleWeaponLocationEnum
    {
      Unspecified,
      Aft,
      Arm,
      Chin,
      Cockpit,
      Deck,
      Dorsal,
      [Description("Dorsal Wing")]
      DorsalWing,
      Forward,
      [Description("Hard Point")]
      Hardpoint,
      Hull,
      [Description("Lower Ring")]
      LowerRing,
      Nose,
      Outrigger,
      Port,
      [Description("S Foil")]
      SFoil,
      Sponson,
      Starboard,
      Top,
      [Description("Upper Ring")]
      UpperRing,
      Ventral,
      [Description("Ventral Wing")]
      VentralWing,
      [Description("Wing")]
      WingMounted,
      [Description("Wing Tip")]
      Wingtip
    }
    [DefaultValue(VehicleWeaponLocationEnum.Unspecified)]
    public VehicleWeaponLocationEnum Location { get; set; }

    [DefaultValue(false)]
    public bool Turret { get; set; }

    [DefaultValue(false)]
    public bool Retractable { get; set; }

    public FiringArcs FiringArcs { get; set; }

    public bool ShouldSerializeFiringArcs()
    {
      return ! FiringArcs.SameAs(new FiringArcs());
    }

    [XmlArrayItem("Quality")]
    public List<ItemDescInfo> Qualities { get; set; }

    public bool ShouldSerializeQualities()
    {
      return Qualities.Count > 0;
    }

    #region cloning
    /// <summary>
    /// Deep copy through XmlSerializer and a memory stream, which is rewound to the start before
    /// being read back.
    /// </summary>
    public VehicleWeaponProperties Clone()
    {
      MemoryStream ms = new MemoryStream();
      XmlSerializer xs = new XmlSerializer(typeof(VehicleWeaponProperties));
      xs.Serialize(ms, this);
      ms.Position = 0;
      VehicleWeaponProperties vwp = (VehicleWeaponProperties)xs.Deserialize(ms);
      ms.Close();
      return vwp;
    }

    /// <summary>
    /// Builds a new quality list from ExistingQualities with Qualities applied as changes by key;
    /// CUMBERSOME and UNWIELDY are dropped from both sides, so they never appear in the result.
    /// </summary>
    public List<ItemDescInfo> CombineQualities(List<ItemDescInfo> ExistingQualities)
    {
      List<ItemDescInfo> newSkills = new List<ItemDescInfo>();
      // Existing entries are cloned, so count changes in the result do not touch
      // ExistingQualities.
      foreach (ItemDescInfo fromBase in ExistingQualities.FindAll(qq => qq.Key != "CUMBERSOME" && qq.Key != "UNWIELDY"))
      {
        newSkills.Add(fromBase.Clone());
      }
      // With no changes, the cloned list is also appended to Qualities, so this object then holds
      // the same instances as the returned list.
      if (Qualities.Count == 0)
      {
        Qualities.AddRange(newSkills);
      }
      else
      {
        // go through changes and see what needs to happen
        foreach (ItemDescInfo idi in Qualities.FindAll(qq => qq.Key != "CUMBERSOME" && qq.Key != "UNWIELDY"))
        {
          // Example: existing ACCURATE 1 and BREACH 1 with changes BREACH 0 and LINKED 1; BREACH
          // is removed and LINKED is added, giving ACCURATE 1 and LINKED 1.
          ItemDescInfo findnew = newSkills.Find(ii => ii.Key == idi.Key);

          // didn't find a skill that matches, add a new one (unless its zero)
          if (findnew == null)
          {
            if (idi.Count > 0)
            {
              // The change object itself is added, not a copy, so it is shared with Qualities.
              newSkills.Add(idi);
            }
          }
          // a count of zero means remove it (no matter if it's there or not)
          else if (idi.Count == 0)
          {
            newSkills.Remove(findnew);
          }

          // found it - if it's different, update it
          else
          {
            findnew.Count = idi.Count;
          }
        }
      }
      return newSkills;
    }
    #endregion

    #region compare
    /// <summary>
    /// Equal when firing arcs, location, the retractable and turret flags, and qualities by key and
    /// count all match; the order of qualities does not matter.
    /// </summary>
    public override bool Equals(object obj)
    {
      if (obj == null) { return false; }
      if (! (obj is VehicleWeaponProperties)) { return false; }
      VehicleWeaponProperties that = obj as VehicleWeaponProperties;
      if ( ! that.FiringArcs.Equals(this.FiringArcs)) { return false; }
      if (that.Location != Location) { return false; }
      if (that.Retractable != Retractable) { return false; }
      if (that.Turret != Turret) { return false; }
      if ( ! CompareQualities(that.Qualities)) { return false; }

      return true;
    }

    public override int GetHashCode()
    {
      return base.GetHashCode();
    }

    /// <summary>
    /// Requires the same length, and each of this object's qualities must be found in testQualities
    /// by key with the same count; the lookup takes the first entry with that key.
    /// </summary>
    public bool CompareQualities(List<ItemDescInfo> testQualities)
    {
      if (Qualities.Count != testQualities.Count)
      {
        return false;
      }
      foreach (ItemDescInfo f in Qualities)
      {
        ItemDescInfo t = testQualities.Find(item => item.Key == f.Key);
        if (t == null)
        {
          return false;
        }
        if (t.Count != f.Count)
        {
          return false;
        }
      }
      return true;
    }

    /// <summary>
    /// With no LINKED quality the result is 1; a LINKED count of 2 gives 3.
    /// </summary>
    private int GetLinkedCount(List<ItemDescInfo> qualities)
    {
      ItemDescInfo idf = qualities.Find(ii => ii.Key == "LINKED");
      if (idf == null) { return 1; }
      return idf.Count + 1;
    }
    #endregion
  }
}
