/*
 * Tracks one attachment on a character item: its base and purchased mods, disabled mod slots,
 * vehicle weapon upgrades granted by mods, and its cost. The catalogue definition in refAttach is
 * never serialized, so it must be reassigned after loading before BaseCost, TotalCost or
 * ModsForWeaponModifiers can use it. Reading AllMods rebuilds the merged list and stores it in
 * _allMods, which is what XML writes as AllMods. Upgrades link to mods by mod ID or by a "B|n" /
 * "P|n" position key that both upgrade lookups understand.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace SWCharGen
{
	[Serializable]
	public class CharItemAttachment
	{
		public CharItemAttachment()
		{
			AttachKey = "";
			refAttach = null;
			PurchasedMods = new List<ItemDescInfo>();
			BaseMods = new List<ItemDescInfo>();
			BuiltIn = false;
			FailedMods = new SerializableDictionary<string, bool>();
			VehicleWeaponUpgradesFromMods = new List<CharVehicleWeaponUpgrade>();
		}
		/// <summary>
		/// Binary deserialization skips the constructor, so the same defaults are set here; members
		/// missing from the stream keep empty collections rather than null.
		/// </summary>
		[OnDeserializing]
		private void OnDeserializing(StreamingContext context)
		{
			AttachKey = "";
			refAttach = null;
			PurchasedMods = new List<ItemDescInfo>();
			BaseMods = new List<ItemDescInfo>();
			BuiltIn = false;
			FailedMods = new SerializableDictionary<string, bool>();
			VehicleWeaponUpgradesFromMods = new List<CharVehicleWeaponUpgrade>();
		}
		[NonSerialized]
		[XmlIgnore]
		public ItemAttachment refAttach;
		public string AttachKey { get; set; }
		[XmlArray("AllMods"), XmlArrayItem("Mod")]
		public List<ItemDescInfo> _allMods = new List<ItemDescInfo>();
		[XmlArrayItem("Mod")]
		public List<ItemDescInfo> PurchasedMods { get; set; }
		public bool ShouldSerializePurchasedMods()
		{
			return (PurchasedMods.Count > 0);
		}
		public List<ItemDescInfo> BaseMods { get; set; }
		public bool ShouldSerializeBaseMods()
		{
			return (BaseMods.Count > 0);
		}
		[DefaultValue(false)]
		public bool BuiltIn { get; set; }
		public SerializableDictionary<string, bool> FailedMods { get; set; }
		public bool ShouldSerializeFailedMods()
		{
			return (FailedMods.Count > 0);
		}
		public List<CharVehicleWeaponUpgrade> VehicleWeaponUpgradesFromMods { get; set; }
		public bool ShouldSerializeVehicleWeaponUpgradesFromMods()
		{
			return (VehicleWeaponUpgradesFromMods.Count > 0);
		}
		/// <summary>
		/// Each read merges BaseMods and then PurchasedMods through
		/// DescriptionProcessing.UpdateList. It then swaps in any matching entry from the previous
		/// _allMods, copying the new Count onto it, so previously held objects keep their other
		/// fields. The result overwrites _allMods, so a value set through the setter only serves as
		/// the lookup source for the next read.
		/// </summary>
		[XmlIgnore]
		public List<ItemDescInfo> AllMods
		{
			get
			{
				List<ItemDescInfo> newList = new List<ItemDescInfo>();
				foreach (ItemDescInfo idi in BaseMods)
				{
					DescriptionProcessing.UpdateList(newList, idi, true, true);
				}
				foreach (ItemDescInfo idi in PurchasedMods)
				{
					DescriptionProcessing.UpdateList(newList, idi, true, true);
				}
				if (_allMods != null)
				{
					for (int i = 0; i < newList.Count; i++)
					{
						ItemDescInfo check = newList[i];
						ItemDescInfo rc = DescriptionProcessing.GetIdiFromList(_allMods, check, true, false);
						if (rc != null)
						{
							rc.Count = check.Count;
							newList[i] = rc;
						}
					}
				}
				_allMods = newList;
				return _allMods;
			}
			set
			{
				_allMods = value;
			}
		}
		public bool AddVehicleWeaponUpgrade(CharVehicleWeaponUpgrade vup, ItemDescInfo idi)
		{
			string key = idi.ID;
			if (string.IsNullOrEmpty(key))
				return false;
			vup.AttachKey = key;
			VehicleWeaponUpgradesFromMods.Add(vup);
			return true;
		}
		public List<CharVehicleWeaponUpgrade> GetVehicleWeaponUpgrade(ItemDescInfo idi)
		{
			string key = idi.ID;
			if (string.IsNullOrEmpty(key))
				return new List<CharVehicleWeaponUpgrade>();
			List<CharVehicleWeaponUpgrade> rc = VehicleWeaponUpgradesFromMods.FindAll(vv=>(vv.AttachKey==key));
			// Upgrades not keyed by ID fall back to a position key; for example, the third base
			// mod gives "B|2". If idi is in neither list, the key stays the ID and the search is
			// empty again.
			if(rc.Count==0)
			{
				if (BaseMods.IndexOf(idi) >= 0)
					key = "B|" + BaseMods.IndexOf(idi).ToString();
				else if (PurchasedMods.IndexOf(idi) >= 0)
					key = "P|" + PurchasedMods.IndexOf(idi).ToString();
				return VehicleWeaponUpgradesFromMods.FindAll(vv => (vv.AttachKey == key));
			}
			return rc;
		}
		/// <summary>
		/// A key without "|" is matched against mod IDs in AllMods, while "P|1" returns
		/// PurchasedMods[1]. An unknown prefix, or a missing, non-numeric or out-of-range index,
		/// gives null.
		/// </summary>
		public ItemDescInfo InfoForVehicleWeaponUpgrade(CharVehicleWeaponUpgrade vup)
		{
			if(!vup.AttachKey.Contains("|"))
				return AllMods.Find(ii=>(ii.ID==vup.AttachKey));
			List<ItemDescInfo> lst = null;
			var split = vup.AttachKey.Split("|".ToCharArray());
			if (split[0] == "B")
				lst = BaseMods;
			else if(split[0]=="P")
				lst = PurchasedMods;
			else
				return null;
			if(split.Length>1)
			{
				int idx = -1;
				if (int.TryParse(split[1], out idx))
				{
					if (idx < 0 || idx >= lst.Count)
						return null;
					return lst[idx];
				}
				return null;
			}
			return null;
		}
		public ItemDescInfo FindPurchasedMod(ItemDescInfo checkIdi)
		{
			// Without a Key, MiscDesc is compared with all whitespace stripped, so "Damage +1"
			// matches "Damage+1"; Index must still be equal.
			if (checkIdi.Key.Length > 0)
				return PurchasedMods.Find(ii => ii.Key == checkIdi.Key && ii.Index == checkIdi.Index);
			return PurchasedMods.Find(ii => RemoveWhitespace(ii.MiscDesc) == RemoveWhitespace(checkIdi.MiscDesc) && ii.Index == checkIdi.Index);
		}
		private string RemoveWhitespace(string input)
		{
			return new string(input.ToCharArray().Where(c => !Char.IsWhiteSpace(c)).ToArray());
		}
		/// <summary>
		/// The slot key is Key_Index_MiscDesc; for example, Key "A", Index 2 and MiscDesc "x" give
		/// "A_2_x". Only disabled slots are stored, so an absent key means enabled.
		/// </summary>
		public bool ModSlotEnabled(ItemDescInfo idi)
		{
			if (FailedMods == null)
				FailedMods = new SerializableDictionary<string, bool>();
			string key = idi.Key + "_" + idi.Index.ToString() + "_" + idi.MiscDesc;
			if (!FailedMods.ContainsKey(key))
				return true;
			return !FailedMods[key];
		}
		/// <summary>
		/// Enabling removes the entry and disabling adds it, so the dictionary holds only disabled
		/// slots. Disabling also drops idi from PurchasedMods through List.Remove, which matches by
		/// Equals.
		/// </summary>
		public void SetSlotEnabled(ItemDescInfo idi, bool isEnabled)
		{
			if (FailedMods == null)
				FailedMods = new SerializableDictionary<string, bool>();
			string key = idi.Key + "_" + idi.Index.ToString() + "_" + idi.MiscDesc;
			if(FailedMods.ContainsKey(key))
			{
				if (isEnabled)
					FailedMods.Remove(key);
				else
					FailedMods[key] = !isEnabled;
			}
			else
			{
				if (!isEnabled)
					FailedMods.Add(key, !isEnabled);
			}
			if (!isEnabled)
				PurchasedMods.Remove(idi);
		}
		[XmlIgnore]
		public List<List<ItemDescInfo>> ModsForWeaponModifiers { get { List<List<ItemDescInfo>> rc = new List<List<ItemDescInfo>>();
				if (refAttach != null && refAttach.WeaponModifiers.Count > 0)
				{
					for (int i = 0; i < refAttach.WeaponModifiers.Count; i++)
						rc.Add(PurchasedMods.FindAll(ii=>(ii.WeaponModifierIndex==i)));
				}
				return rc; } }
		/// <summary>
		/// For a vehicle attachment, Price is multiplied by silhouette rank and passenger count
		/// when those flags are set. It is also multiplied by the number of current weapons in the
		/// named category, so a named category with no matches costs 0; baseItem must then be a
		/// CharVehicle. For example, Price 500 with the size flag at silhouette 3 gives 1500, and
		/// an AttachCostMult of 0.5 truncates that to 750.
		/// </summary>
		public int BaseCost(CharModdableItem baseItem = null)
		{
			int rc = 0;
			if(refAttach.Type == "Vehicle" && baseItem!=null)
			{
				var cv = baseItem as CharVehicle;
				int weaponMult = 1;
				if(!string.IsNullOrEmpty(refAttach.PriceWeponCatMult))
					weaponMult = cv.CurrentWeapons.FindAll(ww => (ww.Weap != null && ww.Weap.Categories.Contains(refAttach.PriceWeponCatMult))).Count;
				rc += refAttach.Price * (refAttach.PriceSizeMult?cv.Attributes.Silhouette.FinalRank:1)*(refAttach.PricePassMult?cv.refVehicle.Passengers:1) * weaponMult;
			}
			else
				rc += refAttach.Price;
			if (baseItem != null && baseItem.refItem != null)
				rc = (int)(baseItem.refItem.AttachCostMult * rc);
			return rc;
		}
		/// <summary>
		/// The two jury-rigged keys cost only their base. Every purchased mod adds ModPrice when
		/// UseModPrice is set, otherwise 1000 for vehicles and 100 for others. The first talent
		/// with a positive ModPercentDiscount turns each mod price into price × value / 100, so
		/// 1000 with 25 gives 250.
		/// </summary>
		public int TotalCost(CharModdableItem baseItem = null, Character ch = null, float basePriceMult = 1f)
		{
			int rc = this.BaseCost(baseItem);
			if (refAttach.Key == "JURYRIGGEDA" || refAttach.Key == "JURYRIGGEDW")
				return rc;
			for (int i = 1; i <= PurchasedMods.Count; i++)
			{
				int price = refAttach.UseModPrice ? refAttach.ModPrice : (refAttach.Type=="Vehicle" ? 1000 : 100);
				if (ch != null)
				{
					var ct = ch.Talents.Find(cc => cc.refTalent.ModPercentDiscount > 0);
					if (ct != null)
						price = Convert.ToInt32((float)price * (float)ct.refTalent.ModPercentDiscount / 100);
				}
				rc += price;
			}
			return rc;
		}
		private int WeaponMultPriceForVehicles(CharVehicle cv)
		{
			if (string.IsNullOrEmpty(refAttach.PriceWeponCatMult))
				return 1;
			return cv.CurrentWeapons.FindAll(ww => (ww.Weap != null && ww.Weap.Categories.Contains(refAttach.PriceWeponCatMult))).Count;
		}
		/// <summary>
		/// Makes a deep copy by an XML round trip, so only XML-serialized members carry over;
		/// refAttach is restored by reference and stays shared with this instance.
		/// </summary>
		public CharItemAttachment Clone()
		{
			System.IO.MemoryStream ms = new System.IO.MemoryStream();
			System.Xml.Serialization.XmlSerializer serializer = new System.Xml.Serialization.XmlSerializer(this.GetType());
			serializer.Serialize(ms, this);
			ms.Position = 0;
			CharItemAttachment e = (CharItemAttachment)serializer.Deserialize(ms);
			ms.Close();
			e.refAttach = this.refAttach;
			return e;
		}
	}
}
