/*
 * Stores a template key and level with a settable template reference; the default constructor
 * gives an empty key at level 0.
 */
using System;
using System.Xml.Serialization;

namespace SWCharGen
{
	[Serializable]
	public class CharSchematic
	{
		public CharSchematic()
		{
			TemplateKey = "";
			Level = 0;
		}
		public CharSchematic(string key, int level = 0)
		{
			TemplateKey = key;
			Level = level;
		}
		public string TemplateKey { get; set; }
		public int Level { get; set; }
		public CraftTemplate refTemplate { get; set; }
	}
}
