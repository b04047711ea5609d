/*
 * Event data pairing an item key with an OutsideChangeType value.
 */
using System;
using System.Runtime.Serialization.Formatters.Binary;

namespace SWCharGen
{
  public class OutsideChangeEventArgs : EventArgs
  {
    public string Key { get; set; }
    public OutsideChangeType ChangeType { get; set; }
  }
}
