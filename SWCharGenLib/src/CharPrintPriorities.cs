/*
 * Holds four lists of string keys, each written under "Key" items. Every list is created on first
 * read, so callers never get null, and empty lists are left out of XML output.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;

namespace SWCharGen
{
	[Serializable]
	public class CharPrintPriorities
	{
		/// <summary>
		/// These stay null until a getter runs; a null assigned through a setter becomes a new
		/// empty list on the next read.
		/// </summary>
		List<string> talentPriorities = null;
		List<string> forcePriorities = null;
		List<string> obligPriorities = null;
		List<string> dutyPriorities = null;
		[XmlArrayItem("Key")]
		public List<string> TalentPriorities { get { if (talentPriorities == null) talentPriorities = new List<string>();
			return talentPriorities; } set { talentPriorities = value; } }
		public bool ShouldSerializeTalentPriorities()
		{
			return (TalentPriorities.Count > 0);
		}
		[XmlArrayItem("Key")]
		public List<string> ForcePriorities { get { if (forcePriorities == null) forcePriorities = new List<string>();
				return forcePriorities; } set { forcePriorities = value; } }
		public bool ShouldSerializeForcePriorities()
		{
			return (ForcePriorities.Count > 0);
		}
		[XmlArrayItem("Key")]
		public List<string> ObligPriorities { get { if (obligPriorities == null) obligPriorities = new List<string>();
				return obligPriorities; } set { obligPriorities = value; } }
		public bool ShouldSerializeObligPriorities()
		{
			return (ObligPriorities.Count > 0);
		}
		[XmlArrayItem("Key")]
		public List<string> DutyPriorities { get { if (dutyPriorities == null) dutyPriorities = new List<string>();
				return dutyPriorities; } set { dutyPriorities = value; } }
		public bool ShouldSerializeDutyPriorities()
		{
			return (DutyPriorities.Count > 0);
		}
		public CharPrintPriorities()
		{
		}
	}
}
