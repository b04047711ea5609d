/*
 * Base type for cached entries, whose virtual Save, Delete, Relink and ReCalc hooks do nothing
 * here. CacheItemDisplay holds the same listing fields without behaviour.
 */
using System;
using System.Xml.Serialization;

namespace SWCharGen
{
  [Serializable]
  public class CacheItem
  {
    private string _Key = "";
    public bool NotPersisted;

    /// <summary>
    /// Excluded from both binary and XML serialization.
    /// </summary>
    [NonSerialized]
    [XmlIgnore]
    private CharData _myData;

    public DateTime LastChanged = DateTime.MinValue;
    public CacheItem()
    {
      Name = "";
      NotPersisted = false;
    }

    public virtual string FileName { get; set; }

    public string Name { get; set; }
    public virtual void Save()
    {

    }
    public virtual void Delete()
    {
      
    }
    public virtual void Relink()
    {

    }

    public virtual void ReCalc()
    {

    }

    /// <summary>
    /// A null or empty key is replaced on read by a new GUID string and then kept. Setting "" makes
    /// the next read generate a fresh one.
    /// </summary>
    public virtual string Key
    {
      get
      {
        if (_Key == null)
        { _Key = ""; }
        if (_Key.Length == 0)
        { _Key = Guid.NewGuid().ToString(); }
        return _Key;
      }
      set
      {
        _Key = value;
      }
    }

    [XmlIgnore]
    public CharData myData
    {
      get { return _myData; }
      set { _myData = value; }
    }

  }

  [Serializable]
  public class CacheItemDisplay
  {

    public string Key { get; set; }
    public string Name { get; set; }
    public string FileName { get; set; }
    public DateTime LastChanged= DateTime.MinValue;
    public bool NotPersisted;


  }

}
