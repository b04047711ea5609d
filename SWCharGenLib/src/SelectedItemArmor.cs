/*
 * Records armor changes chosen for an item: extra soak and defense plus qualities written as
 * Quality elements; zero additions are omitted from XML.
 */
namespace SWCharGen
{
  using System;
  using System.Collections.Generic;
  using System.ComponentModel;
  using System.Xml.Serialization;
  [Serializable()]
  public class SelectedItemArmor
  {
    public SelectedItemArmor()
    {
      AddSoak = 0;
      AddDefense = 0;
      AddQualities = new List<ItemDescInfo>();
    }

    [DefaultValue(0)]
    public int AddSoak { get; set; }

    [DefaultValue(0)]
    public int AddDefense { get; set; }

    [XmlArrayItem("Quality")]
    public List<ItemDescInfo> AddQualities { get; set; }
  }
}
