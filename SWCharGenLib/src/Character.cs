/*
 * Holds one character's whole state for the generator and derives game numbers from it. Serialized
 * collections such as characteristics, skills, specializations and equipment sit beside runtime
 * lists marked NonSerialized and XmlIgnore, chiefly Talents and AllEquipment, which most computed
 * properties read on every call, so results follow whatever those lists hold at that moment. Three
 * construction paths (the data-bound constructor, the parameterless one and the OnDeserializing
 * hook) each fill most members with fresh empty objects. Dispose clears and nulls them, and saving
 * writes under a Characters folder using a stored or generated file name.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.IO;
using System.Drawing;
using System.ComponentModel;
using SWCharGen.Properties;

namespace SWCharGen
{
	[Serializable]
	public partial class Character : CacheItem, IDisposable
	{
		[field: NonSerialized] public event CharacterChangedEventHandler CharacterChanged;
		/// <summary>
		/// Raised by Rigger_SigVehicleRemoved, which passes this character as the sender.
		/// </summary>
		[field: NonSerialized] public event SigVehicleRemovedEventHandler SigVehicleRemoved;

		#region Public Variables
		public CharDescription Description { get; set; }
		public DataCollection<CharCharacteristic> Characteristics { get; set; }
		public DataCollection<CharMotivation> Motivations { get; set; }
		public DataCollection<CharSpecialization> Specializations { get; set; }
		public DataCollection<CharForcePower> ForcePowers { get; set; }
		public DataCollection<CharSigAbility> SigAbilities { get; set; }
		/// <summary>
		/// Runtime-only talent lists, excluded from both binary and XML serialization, so after
		/// loading they start empty until rebuilt.
		/// </summary>
		[NonSerialized, XmlIgnore] public List<CharTalent> EquipTalents;
		[NonSerialized, XmlIgnore] public List<CharTalent> SpecTalents;
		/// <summary>
		/// The talent list that the soak, damage, encumbrance, jury-rig and HP calculations below
		/// all query.
		/// </summary>
		[NonSerialized, XmlIgnore] public List<CharTalent> Talents;
		[NonSerialized, XmlIgnore] public List<CharForceAbility> ForceAbilities;
		public DataCollection<CharSkill> Skills { get; set; }
		public CharObDutyOptions ObOptions { get; set; }
		public CharObligations Obligations { get; set; }
		public CharObDutyOptions DutOptions { get; set; }
		public CharDuties Duties { get; set; }
		[NonSerialized, XmlIgnore] public List<CharSigAbilityNode> SigAbilityNodes;
		public ExperienceInfo Experience { get; set; }
		public CharAttributes Attributes { get; set; }
		public CharSpecies Species { get; set; }
		public CharCareer Career { get; set; }
		public CharClass Class { get; set; }
		public CharHook Hook { get; set; }
		public CharAttitude Attitude { get; set; }
		public List<CharWeapon> Weapons { get; set; }
		public List<CharArmor> Armor { get; set; }
		public List<CharGear> Gear { get; set; }
		public List<CharVehicle> Vehicles { get; set; }
		/// <summary>
		/// Flattened equipment list, read by the encumbrance, cybernetics, weapon-modifier and
		/// storage calculations; it is not serialized.
		/// </summary>
		[NonSerialized, XmlIgnore] public List<CharModdableItem> AllEquipment;
		/// <summary>
		/// Extra cybernetics allowance added to MaxCybernetics in both of its branches.
		/// </summary>
		private int addlCyber;
		/// <summary>
		/// Excluded from XML; the image travels through BytePortrait instead.
		/// </summary>
		[XmlIgnore] public Bitmap Portrait;
		public CharPrintPriorities SummaryPriorities { get; set; }
		public string Story { get; set; }
		public int Credits { get; set; }
		/// <summary>
		/// Serializes the image as a byte array in an element named Portrait and is hidden from
		/// designers and editors.
		/// </summary>
		[Browsable(false), EditorBrowsable(EditorBrowsableState.Never), XmlElement("Portrait")]
		public byte[] BytePortrait
		{
			get
			{
				if (Portrait != null)
				{
					ImageConverter x = new ImageConverter();
					return ((byte[])x.ConvertTo(Portrait, typeof(byte[])));
				}
				else
					return null;
			}
			set
			{
				if (value != null)
				{
					MemoryStream x = new MemoryStream(value);
					// The stream is not disposed here, since a Bitmap built from a stream needs
					// that stream for its whole lifetime.
					Portrait = new Bitmap(x);
				}
				else
				{
					// A null value disposes any current image before clearing the field.
					if (Portrait != null)
						Portrait.Dispose();
					Portrait = null;
				}
			}
		}
		public CharMorality Morality { get; set; }
		public GMGrants Grants { get; set; }
		public CharRigger Rigger { get; set; }
		[NonSerialized, XmlIgnore] public bool Dirty;
		public List<CharSchematic> Schematics { get; set; }
		public List<Adversary> NPCs { get; set; }
		public List<CharReward> Rewards { get; set; }
		#endregion

		#region Public Properties
		[XmlIgnore]
		public bool UseGrants
		{
			get
			{
				if (Grants == null)
					Grants = new GMGrants();
				return Grants.UseGrants;
			}
			set
			{
				if (Grants == null)
					Grants = new GMGrants();
				// Compares against the value read back rather than the one assigned, so attributes
				// are recalculated only when the effective flag really moves.
				bool before = Grants.UseGrants;
				Grants.UseGrants = value;
				if (before != Grants.UseGrants)
					Recalc(ChangeEnum.Attributes, false);
			}
		}
		// The stored flag is written, not the one gated by the global setting.
		[XmlElement("UseGrants")]
		public bool StoredUseGrants
		{
			get
			{
				if (Grants == null)
					Grants = new GMGrants();
				return Grants.StoredUseGrants;
			}
			set
			{
				if (Grants == null)
					Grants = new GMGrants();
				Grants.StoredUseGrants = value;
			}
		}
		/// <summary>
		/// A species keyed DROID gets a flat 6; any other gets the BR final rank plus the species
		/// adjustment. For example, BR 3 with adjustment -1 and addlCyber 0 gives 2.
		/// </summary>
		public int MaxCybernetics
		{
			get
			{
				if (Species.refCompleteSpecies.Key == "DROID")
					return 6 + addlCyber;
				else
					return Characteristics.FindByKey("BR").Rank.FinalRank + Species.refCompleteSpecies.CyberneticsAdjust + addlCyber;
			}
		}
		/// <summary>
		/// Counts how many of the three option sets (morality, obligation, duty) are active, from 0
		/// to 3; any exception while reading them returns 0 instead.
		/// </summary>
		public int OptionCount
		{
			get
			{
				try
				{
					int found = 0;
					if (Morality.Options.Option != CharMoralityOptions.CharMoralityOptionType.None)
						++found;
					if (Obligations.Options.HasOptions)
						++found;
					if (Duties.Options.HasOptions)
						++found;
					return found;
				}
				catch
				{
					return 0;
				}
			}
		}
		/// <summary>
		/// Yields 0 without the talent, otherwise 2 plus its ranks, so 3 ranks give 5; ReflectSoak
		/// below follows the same rule.
		/// </summary>
		public int ParrySoak
		{
			get
			{
				CharTalent ct = Talents.Find(tt => tt.Key == "PARRY");
				if (ct == null)
					return 0;
				return 2 + ct.Ranks;
			}
		}
		public int ReflectSoak
		{
			get
			{
				CharTalent ct = Talents.Find(tt => tt.Key == "REFLECT");
				if (ct == null)
					return 0;
				return 2 + ct.Ranks;
			}
		}
		/// <summary>
		/// Sums the Conflict of every force talent whose Conflict is positive; talents with no
		/// refTalent are skipped.
		/// </summary>
		public int StartingConflict
		{
			get
			{
				int ret = 0;
				foreach (CharTalent ct in Talents.FindAll(tt => tt.refTalent != null && tt.refTalent.ForceTalent && tt.refTalent.Conflict > 0))
				{
					ret += ct.refTalent.Conflict;
				}
				return ret;
			}
		}
		public int TotalCybernetics
		{
			get
			{
				// Counts contributing items of type Cybernetics that lack the CYBERNONE
				// descriptor; each item counts once.
				List<CharModdableItem> cybernetics = AllEquipment.FindAll(ee => ee.refItem.Type == "Cybernetics" && ee.CanContribute && (!ee.ItemDescriptorExists("CYBERNONE")));
				return cybernetics.Count;
			}
		}
		/// <summary>
		/// Each purchased rank costs ten times the species ranks plus its step. With species 2 and
		/// two purchases that is 30 + 40 = 70, subtracted from StartingExperience, and the result
		/// can go negative.
		/// </summary>
		public int XPLeftForCharacteristics
		{
			get
			{
				int ret = 0;
				foreach (CharCharacteristic cc in Characteristics)
				{
					int amt = 0;
					for (int i = 1; i <= cc.Rank.PurchasedRanks; ++i)
					{
						amt += (cc.Rank.SpeciesRanks + i) * 10;
					}
					ret += amt;
				}
				return Experience.StartingExperience - ret;
			}
		}
		/// <summary>
		/// Maps the item class to a type string and returns talents whose item changes alter
		/// encumbrance for that type; other classes leave Type empty.
		/// </summary>
		public List<CharTalent> EncumTalents(CharModdableItem testItem)
		{
			string Type = "";
			if (testItem is CharWeapon)
				Type = "Weapon";
			else if (testItem is CharArmor)
				Type = "Armor";
			else if (testItem is CharGear)
				Type = "Gear";
			return Talents.FindAll(tt=>tt.refTalent != null && tt.refTalent.ItemChanges.Exists(ic => ic.EncumChange != 0 && ic.ItemType == Type));
		}
		public int EncumbranceThreshold
		{
			get
			{
				// Base of 5 plus BR final rank plus the species bonus, then reward options; this
				// part is clamped at 0 before equipment is applied.
				int ret = 5 + Characteristics.FindByKey("BR").Rank.FinalRank + Species.refCompleteSpecies.StartingAttrs.EncumbranceBonus;
				foreach (CharReward cr in Rewards)
				{
					foreach (CharOption co in cr.SelectedOptions)
					{
						ret += co.StartingAttribs.EncumbranceBonus;
					}
				}
				if (ret < 0)
					ret = 0;
				// Base mods and attachment descriptors of contributing items adjust the threshold:
				// ENCTADD and ENCTBRADD add their count, ENCTADD3 adds three times it and ENCTSUB
				// subtracts it. BR 2 with species bonus 0 gives 7, and one ENCTADD of 2 makes 9.
				foreach (CharModdableItem cmi in AllEquipment)
				{
					if (cmi.CanContribute)
					{
						foreach (ItemDescInfo idi in cmi.refItem.BaseMods)
						{
							if (idi.Key == "ENCTADD")
								ret += idi.Count;
							if (idi.Key == "ENCTBRADD")
								ret += idi.Count;
							if (idi.Key == "ENCTADD3")
								ret += (idi.Count * 3);
							if (idi.Key == "ENCTSUB")
								ret -= idi.Count;
						}
						foreach (ItemDescInfo idi in cmi.ItemDescriptorsFromAttachments)
						{
							if (idi.Key == "ENCTADD")
								ret += idi.Count;
							if (idi.Key == "ENCTBRADD")
								ret += idi.Count;
							if (idi.Key == "ENCTADD3")
								ret += (idi.Count * 3);
							if (idi.Key == "ENCTSUB")
								ret -= idi.Count;
						}
					}
				}
				return ret;
			}
		}
		public bool SkillCharsExist
		{
			get
			{
				return Talents.Exists(tt => tt.refTalent.SkillChars.Count > 0);
			}
		}
		public bool SpecCareerChoiceExists
		{
			get
			{
				// True when a specialization either lists new career skills or grants a positive
				// count of skill picks.
				return Specializations.Exists(cs => cs.refSpec.AddlCareerSkills != null && (cs.refSpec.AddlCareerSkills.NewSkills.Count > 0 || cs.refSpec.AddlCareerSkills.SkillCount > 0));
			}
		}
		public bool SkillCharOverridesExist
		{
			get
			{
				return Skills.Exists(csk => csk.CharKeyOverride.Length > 0);
			}
		}
		public int HPPerItemFromTalents
		{
			get
			{
				// Adds each talent's HPPerItem once, without multiplying by ranks.
				int ret = 0;
				foreach (CharTalent ct in Talents)
				{
					ret += ct.refTalent.HPPerItem;
				}
				return ret;
			}
		}
		public int EncumbranceValue
		{
			get
			{
				int ret = 0;
				// enc on items held
				foreach (CharModdableItem cmi in AllEquipment)
				{
					if (cmi.Held)
						ret += cmi.RealEncumbrance(EncumTalents(cmi));
				}
			//remove any enc for items stored -- this will clean up the case where a mod stores multiple items
			// such that an invalid amount of enc is removed
				foreach (CharModdableItem cmi in AllEquipment)
				{
					if (cmi.Equipped)
						ret -= cmi.GetItemDescriptorCount("ENCTOTSUB", null);
				}
				// Only storage from equipped containers counts. Each stored item that is also held
				// has its encumbrance taken off once per stored unit, so 2 stored copies of an
				// item with encumbrance 1 remove 2.
				foreach (StorageItem si in AllStoredItems(null, true))
				{
					CharModdableItem cmi = AllEquipment.Find(ee => ee.Key == si.CharItemKey);
					if (cmi != null && cmi.Held)
						ret -= cmi.ItemEncumbrance * si.Count;
				}
				// The net total never goes below 0.
				if (ret < 0)
					ret = 0;
				return ret;
			}
		}
		public int TotalCumbersomePenalty
		{
			get
			{
				// Each contributing item adds its CUMBERSOME count minus the BR final rank, only
				// when positive; CUMBERSOME 4 with BR 2 adds 2.
				int ret = 0;
				foreach (CharModdableItem cmi in AllEquipment)
				{
					if (cmi.CanContribute)
					{
						int cumb = cmi.GetItemDescriptorCount("CUMBERSOME", this);
						int pen = cumb - Characteristics.FindByKey("BR").Rank.FinalRank;
						if (pen > 0)
							ret += pen;
					}
				}
				return ret;
			}
		}
		public int TotalUnwieldyPenalty
		{
			get
			{
				// Same pattern as cumbersome, but UNWIELDY is measured against the AG final rank.
				int ret = 0;
				foreach (CharModdableItem cmi in AllEquipment)
				{
					if (cmi.CanContribute)
					{
						int unw = cmi.GetItemDescriptorCount("UNWIELDY", this);
						int pen = unw - Characteristics.FindByKey("AG").Rank.FinalRank;
						if (pen > 0)
							ret += pen;
					}
				}
				return ret;
			}
		}
		#endregion

		/// <summary>
		/// Skills are reset and then recalculated after the loader changes; any exception there is
		/// swallowed, so the loader update stands either way.
		/// </summary>
		public void UpdateRiggerLoader(GroupListLoader grload)
		{
			Rigger.UpdateLoader(grload);
			try
			{
				ResetSkills();
				CalcSkill();
			}
			catch { }
		}
		#region Private Methods
		/// <summary>
		/// Gathers modifiers from the species, from each contributing item, its purchased
		/// attachments and talent-selected item changes, and from purchased force abilities that
		/// have modifiers. Duplicates are kept.
		/// </summary>
		List<WeaponModifier> AllWeaponModifiers
		{
			get
			{
				List<WeaponModifier> ret = new List<WeaponModifier>();
				ret.AddRange(this.Species.refCompleteSpecies.WeaponModifiers);
				foreach (CharModdableItem cmi in AllEquipment)
				{
					if (cmi.CanContribute)
					{
						ret.AddRange(cmi.refItem.WeaponModifiers);
						foreach (CharItemAttachment cia in cmi.PurchasedAttachments)
						{
							ret.AddRange(cia.refAttach.WeaponModifiers);
						}
						foreach (SelectedItem si in SelectedItem.AllSelectedItems(cmi, Talents))
						{
							if (si.ChangeModdable != null)
								ret.AddRange(si.ChangeModdable.AddWeaponModifiers);
						}
					}
				}
				foreach (CharForcePower cfp in ForcePowers.FindAll(ff => ff.HasPurchasedAbilities))
				{
					List<CharForceAbility> cfas = cfp.ForceAbilities.FindAll(ff => ff.Purchased);
					foreach (CharForceAbility cfa in cfas)
					{
						if (cfa.refAbility != null && cfa.refAbility.WeaponModifiers != null)
							ret.AddRange(cfa.refAbility.WeaponModifiers);
					}
				}
				return ret;
			}
		}
		/// <summary>
		/// Merges every storage entry by CharItemKey, summing counts across all descriptors of all
		/// eligible items. Exclusion compares keys, so every item sharing excludeItem's key is
		/// skipped.
		/// </summary>
		public List<StorageItem> AllStoredItems(CharModdableItem excludeItem = null, bool onlyEquipped = false)
		{
			List<StorageItem> ret = new List<StorageItem>();
			foreach (CharModdableItem cmi in AllEquipment)
			{
				if ((excludeItem == null || cmi.Key != excludeItem.Key) && (!onlyEquipped || (onlyEquipped && cmi.Equipped)))
				{
					foreach (ItemDescInfo idi in cmi.AllItemDescriptors)
					{
						// Each descriptor's storage list is validated against AllEquipment before
						// it is read.
						idi.ValidateStorageItems(AllEquipment);
						foreach (StorageItem si in idi.StorageItems)
						{
							StorageItem si2 = ret.Find(ss=>ss.CharItemKey == si.CharItemKey);
							if (si2 != null)
								si2.Count += si.Count;
							else
							{
								// Fresh StorageItem copies are made so that summing never changes
								// the descriptors' own entries.
								si2 = new StorageItem();
								si2.CharItemKey = si.CharItemKey;
								si2.Count = si.Count;
								ret.Add(si2);
							}
						}
					}
				}
			}
			return ret;
		}
		/// <summary>
		/// Only BRAWL weapons change: they get a clone whose refItem is a cloned weapon, so display
		/// tweaks never touch the stored item. Any other weapon is returned as the same instance.
		/// </summary>
		public CharWeapon WeaponForDisplay(CharWeapon cwep)
		{
			if (cwep.SkillAfterAttachments == "BRAWL")
			{
				CharWeapon ret = cwep.Clone() as CharWeapon;
				Weapon w2 = cwep.refWeap.Clone();
				ret.refItem = w2;
				if (cwep.SkillAfterAttachments == "BRAWL" && cwep.Key != "UNARMED")
				{
					CharWeapon cu = AllEquipment.Find(ww => (ww is CharWeapon) && ww.Key == "UNARMED") as CharWeapon;
					if (cu != null)
						{
							// Merges the UNARMED entry into other brawl weapons: keeps the smaller
							// crit value, adds its damage, and adds missing qualities or raises
							// counted ones to the higher count.
							if (w2.Crit > cu.CritAfterAttachments(Talents))
								w2.Crit = cu.CritAfterAttachments(Talents);
							w2.DamageAdd += cu.refWeap.DamageAdd;
							foreach (ItemDescInfo idi in cu.AllQualities(this))
							{
								// The descriptor definition decides whether a quality is boolean,
								// in which case no count is copied or compared.
								ItemDescriptor idc = myData.ItemDescriptors.Find(ii => ii.Key == idi.Key);
								ItemDescInfo idi1 = cwep.AllQualities(this).Find(ii => ii.Key == idi.Key);
								if (idi1 == null)
								{
									idi1 = new ItemDescInfo();
									idi1.Key = idi.Key;
									if (!idc.IsBoolean)
										idi1.Count = idi.Count;
									w2.Qualities.Add(idi1);
								}
								else
								{
									if (!idc.IsBoolean && idi.Count > idi1.Count)
									{
										ItemDescInfo idi2 = w2.Qualities.Find(ii => ii.Key == idi.Key);
										if (idi2 != null)
											idi2.Count = idi.Count;
									}
								}
							}
					}
				}
				return ret;
			}
			return cwep;
		}
		/// <summary>
		/// Lists catalog attachments that pass the jury-rig limit, fit in HP (TotalHP when ignoring
		/// current attachments, RemainingHP otherwise) and can be installed. Without ignoreCurrent,
		/// ones already purchased by key are dropped; with RemainingHP 2, an attachment needing 3
		/// HP is excluded.
		/// </summary>
		public List<ItemAttachment> AvailableAttachments(CharModdableItem citem, bool ignoreCurrent = false)
		{
			List<ItemAttachment> ret = new List<ItemAttachment>();
			foreach (ItemAttachment ia in myData.ItemAttachments)
			{
				if (!IncludeJuryRigged(ia))
					continue;
				if ((ignoreCurrent && ia.HP <= citem.TotalHP) || (!ignoreCurrent && ia.HP <= citem.RemainingHP))
				{
					if (ia.CanBeInstalled(citem))
					{
						if (ignoreCurrent)
							ret.Add(ia);
						else
						{
							CharItemAttachment cia = citem.PurchasedAttachments.Find(cc => cc.AttachKey == ia.Key);
							if (cia == null)
								ret.Add(ia);
						}
					}
				}
			}
			return ret;
		}
		/// <summary>
		/// Non-jury-rigged attachments always pass. Jury-rigged ones pass only while the usable
		/// jury-rigged attachments on armor and weapons number fewer than the summed ranks of
		/// jury-rig talents; 2 ranks with 2 used gives false.
		/// </summary>
		bool IncludeJuryRigged(ItemAttachment ia)
		{
			if (!ia.JuryRigged)
				return true;
			List<CharTalent> juryRigTalents = Talents.FindAll(tt => tt.refTalent.JuryRigged);
			int avail = 0;
			foreach (CharTalent ct in juryRigTalents)
			{
				avail += ct.Ranks;
			}
			if (avail == 0)
				return false;
			int used = 0;
			foreach (CharArmor ca in Armor)
			{
				foreach (CharItemAttachment cct in ca.UsableAttachments)
				{
					if (cct.refAttach.JuryRigged)
						++used;
				}
			}
			foreach (CharWeapon ca in Weapons)
			{
				foreach (CharItemAttachment cct in ca.UsableAttachments)
				{
					if (cct.refAttach.JuryRigged)
						++used;
				}
			}
			if (used < avail)
				return true;
			return false;
		}
		/// <summary>
		/// Returns powers with purchased abilities whose minimum rating would exceed the shifted
		/// rating. Rating 2 with change -1 flags a power needing 2.
		/// </summary>
		public List<CharForcePower> ForcePowersRemovedOnRatingChange(int changeInRating)
		{
			List<CharForcePower> ret = new List<CharForcePower>();
			int TryFR = Attributes.ForceRating.FinalRank + changeInRating;
			foreach (CharForcePower cfp in ForcePowers)
			{
				if (cfp.refPower.MinForceRating > TryFR && cfp.HasPurchasedAbilities)
					ret.Add(cfp);
			}
			return ret;
		}
		/// <summary>
		/// Per talent, adds Bonus times ranks when the weapon's skill is listed, the skill's basic
		/// rank when the talent chose that skill for per-rank damage, and each matching item change
		/// times ranks (or once if unranked). Talent-selected weapon changes are added last. Bonus
		/// 1 at 2 ranks adds 2.
		/// </summary>
		public int DamageFromTalents(CharWeapon cwep)
		{
			int ret = 0;
			foreach (CharTalent ct in Talents)
			{
				if (ct.refTalent.Damage.Bonus > 0)
				{
					List<string> skills = ct.refTalent.Damage.Skills;
					if (skills.Find(ss => ss == cwep.SkillAfterAttachments) != null)
					{
						ret += (ct.Ranks * ct.refTalent.Damage.Bonus);
					}
				}
				if (ct.refTalent.SkillChoice.AddDamagePerSkillRank)
				{
					if (ct.SelectedSkills.Exists(ss => ss == cwep.SkillAfterAttachments))
					{
						CharSkill csk = Skills.Find(ss => ss.Key == cwep.SkillAfterAttachments);
						if (csk != null)
							ret += csk.Rank.BasicRank;
					}
				}
				foreach (TalentItemChange tic in ct.refTalent.ItemChanges)
				{
					if (tic.ChangeItem(cwep))
					{
						ret += (tic.DamageChange * (ct.refTalent.Ranked ? ct.Ranks : 1));
					}
				}
			}
			foreach (SelectedItem si in SelectedItem.AllSelectedItems(cwep, Talents))
			{
				if (si.ChangeWeapon != null)
					ret += si.ChangeWeapon.AddDamage;
			}
			return ret;
		}
		/// <summary>
		/// True only for a talent present among equipment talents and absent from specialization
		/// talents.
		/// </summary>
		public bool IsEquipmentTalent(string key)
		{
			if (EquipTalents.Exists(tt => tt.refTalent.Key == key))
			{
				if (!SpecTalents.Exists(tt => tt.refTalent.Key == key) && !SpecTalents.Exists(tt => tt.refTalent.Key == key))
					return true;
			}
			return false;
		}
		#endregion
		#region Construction/Destruction
		public Character(CharData AllData)
		{
			myData = AllData;
			// This path assigns the resource image directly; the other two paths wrap it in a new
			// Bitmap.
			Portrait = Resources.DefaultPortrait;
			Characteristics = new DataCollection<CharCharacteristic>();
			Motivations = new DataCollection<CharMotivation>();
			Specializations = new DataCollection<CharSpecialization>();
			ForcePowers = new DataCollection<CharForcePower>();
			SigAbilities = new DataCollection<CharSigAbility>();
			EquipTalents = new List<CharTalent>();
			SpecTalents = new List<CharTalent>();
			Talents = new List<CharTalent>();
			ForceAbilities = new List<CharForceAbility>();
			Skills = new DataCollection<CharSkill>();
			ObOptions = new CharObDutyOptions();
			Obligations = new CharObligations();
			DutOptions = new CharObDutyOptions();
			Duties = new CharDuties();
			SigAbilityNodes = new List<CharSigAbilityNode>();
			Description = new CharDescription();
			Experience = new ExperienceInfo();
			Attributes = new CharAttributes();
			Species = new CharSpecies();
			Career = new CharCareer();
			Class = new CharClass();
			Hook = new CharHook();
			Attitude = new CharAttitude();
			Weapons = new List<CharWeapon>();
			Armor = new List<CharArmor>();
			Gear = new List<CharGear>();
			Vehicles = new List<CharVehicle>();
			AllEquipment = new List<CharModdableItem>();
			Story = "";
			Credits = 500;
			Morality = new CharMorality();
			Grants = new GMGrants();
			// The rigger is given this character at construction.
			Rigger = new CharRigger(this);
			SummaryPriorities = new CharPrintPriorities();
			NPCs = new List<Adversary>();
			Schematics = new List<CharSchematic>();
			Rewards = new List<CharReward>();
		}
		/// <summary>
		/// The finalizer runs the same teardown as Dispose.
		/// </summary>
		~Character()
		{
			Dispose();
		}
		public void Dispose()
		{
			// Unlink runs first, while members are still set; afterwards every collection is
			// cleared and nulled, so derived properties throw if read after disposal.
			Unlink();
			if (Portrait != null)
			{
				Portrait.Dispose();
				Portrait = null;
			}
			if (Characteristics != null)
			{
				Characteristics.Clear();
			}
			if (Motivations != null)
			{
				Motivations.Clear();
			}
			if (Specializations != null)
			{
				Specializations.Clear();
			}
			if (ForcePowers != null)
			{
				ForcePowers.Clear();
			}
			if (SigAbilities != null)
			{
				SigAbilities.Clear();
			}
			if (EquipTalents != null)
			{
				EquipTalents.Clear();
			}
			if (SpecTalents != null)
			{
				SpecTalents.Clear();
			}
			if (Talents != null)
			{
				Talents.Clear();
			}
			if (ForceAbilities != null)
			{
				ForceAbilities.Clear();
			}
			if (Skills != null)
			{
				Skills.Clear();
			}
			if (SigAbilityNodes != null)
			{
				SigAbilityNodes.Clear();
			}
			if (Weapons != null)
			{
				Weapons.Clear();
			}
			if (Armor != null)
			{
				Armor.Clear();
			}
			if (Gear != null)
			{
				Gear.Clear();
			}
			if (Vehicles != null)
			{
				Vehicles.Clear();
			}
			if (AllEquipment != null)
			{
				AllEquipment.Clear();
			}
			if (SummaryPriorities != null)
			{
				// The priority lists are cleared one by one before the object itself is dropped.
				SummaryPriorities.DutyPriorities.Clear();
				SummaryPriorities.ForcePriorities.Clear();
				SummaryPriorities.ObligPriorities.Clear();
				SummaryPriorities.TalentPriorities.Clear();
			}
			if (NPCs != null)
			{
				NPCs.Clear();
			}
			if (Schematics != null)
			{
				Schematics.Clear();
			}
			if (Rewards != null)
			{
				Rewards.Clear();
			}
			Characteristics = null;
			Motivations = null;
			Specializations = null;
			ForcePowers = null;
			SigAbilities = null;
			EquipTalents = null;
			SpecTalents = null;
			Talents = null;
			ForceAbilities = null;
			Skills = null;
			ObOptions = null;
			Obligations = null;
			DutOptions = null;
			Duties = null;
			SigAbilityNodes = null;
			SummaryPriorities = null;
			Description = null;
			Experience = null;
			Attributes = null;
			Species = null;
			Career = null;
			Class = null;
			Hook = null;
			Attitude = null;
			Weapons = null;
			Armor = null;
			Gear = null;
			Vehicles = null;
			NPCs = null;
			Schematics = null;
			Rewards = null;
			AllEquipment = null;
			Story = "";
			Credits = 500;
			Morality = null;
			Grants = null;
			Rigger = null;
			myData = null;
			MyGlobals.Collect();
		}
		void Rigger_SigVehicleRemoved(object sender)
		{
			if (SigVehicleRemoved != null)
				SigVehicleRemoved(this);
		}
		/// <summary>
		/// myData stays unset here; SetCharData is the shown way to supply it.
		/// </summary>
		public Character() // need this for serialization
		{
			Portrait = new Bitmap(Properties.Resources.DefaultPortrait);
			Characteristics = new DataCollection<CharCharacteristic>();
			Motivations = new DataCollection<CharMotivation>();
			Specializations = new DataCollection<CharSpecialization>();
			ForcePowers = new DataCollection<CharForcePower>();
			SigAbilities = new DataCollection<CharSigAbility>();
			EquipTalents = new List<CharTalent>();
			SpecTalents = new List<CharTalent>();
			Talents = new List<CharTalent>();
			ForceAbilities = new List<CharForceAbility>();
			Skills = new DataCollection<CharSkill>();
			ObOptions = new CharObDutyOptions();
			Obligations = new CharObligations();
			DutOptions = new CharObDutyOptions();
			Duties = new CharDuties();
			SigAbilityNodes = new List<CharSigAbilityNode>();
			Description = new CharDescription();
			Experience = new ExperienceInfo();
			Attributes = new CharAttributes();
			Species = new CharSpecies();
			Career = new CharCareer();
			Class = new CharClass();
			Hook = new CharHook();
			Attitude = new CharAttitude();
			Weapons = new List<CharWeapon>();
			Armor = new List<CharArmor>();
			Gear = new List<CharGear>();
			Vehicles = new List<CharVehicle>();
			AllEquipment = new List<CharModdableItem>();
			Story = "";
			Credits = 500;
			Morality = new CharMorality();
			Grants = new GMGrants();
			Rigger = new CharRigger(this);
			NPCs = new List<Adversary>();
			Schematics = new List<CharSchematic>();
			Rewards = new List<CharReward>();
		}
		/* Serializaton restore */
		[System.Runtime.Serialization.OnDeserializing]
		void OnDeserializing(System.Runtime.Serialization.StreamingContext c)
		{
			// Binary deserialization skips constructors, so this hook runs before fields are
			// filled. Members absent from the stream keep these defaults, and NonSerialized lists
			// exist but are empty.
			Portrait = new Bitmap(Properties.Resources.DefaultPortrait);
			Characteristics = new DataCollection<CharCharacteristic>();
			Motivations = new DataCollection<CharMotivation>();
			Specializations = new DataCollection<CharSpecialization>();
			ForcePowers = new DataCollection<CharForcePower>();
			SigAbilities = new DataCollection<CharSigAbility>();
			EquipTalents = new List<CharTalent>();
			SpecTalents = new List<CharTalent>();
			Talents = new List<CharTalent>();
			ForceAbilities = new List<CharForceAbility>();
			Skills = new DataCollection<CharSkill>();
			ObOptions = new CharObDutyOptions();
			Obligations = new CharObligations();
			DutOptions = new CharObDutyOptions();
			Duties = new CharDuties();
			SigAbilityNodes = new List<CharSigAbilityNode>();
			Description = new CharDescription();
			Experience = new ExperienceInfo();
			Attributes = new CharAttributes();
			Species = new CharSpecies();
			Career = new CharCareer();
			Class = new CharClass();
			Hook = new CharHook();
			Attitude = new CharAttitude();
			Weapons = new List<CharWeapon>();
			Armor = new List<CharArmor>();
			Gear = new List<CharGear>();
			Vehicles = new List<CharVehicle>();
			AllEquipment = new List<CharModdableItem>();
			Story = "";
			Credits = 500;
			Morality = new CharMorality();
			Grants = new GMGrants();
			Rigger = new CharRigger(this);
			NPCs = new List<Adversary>();
			Schematics = new List<CharSchematic>();
			Rewards = new List<CharReward>();
		}

		#endregion
		#region File Operations
		public void UpdateStory(string story)
		{
			// Unchanged text is ignored so no change notification fires.
			if (story == Story)
				return;
			Story = story;
			this.ChangeCharacter(ChangeEnum.Story, true);
		}
		public void SetCharData(CharData data)
		{
			myData = data;
		}
		/// <summary>
		/// Creates the Characters folder if needed and picks the first CharN.xml not on disk,
		/// counting from 0; with Char0 and Char1 present it yields Char2.xml. The stored name has
		/// no folder part.
		/// </summary>
		void SetFileName()
		{
			if (!Directory.Exists("Characters"))
				Directory.CreateDirectory("Characters");
			int num = 0;
			while (File.Exists(string.Format("Characters/Char{0}.xml", num)))
				++num;
			fileName = string.Format(@"Char{0}.xml", num);
		}
		string fileName = "";
		/// <summary>
		/// An empty name, whether found on get or assigned on set, triggers generation, so the
		/// getter never returns empty.
		/// </summary>
		public override string FileName
		{
			get 
			{
				if (fileName.Length == 0)
					SetFileName();
				return fileName;
			}
			set 
			{
				fileName = value;
				if (fileName.Length == 0)
					SetFileName();
			}
		}
		public override void Save()
		{
			// The folder prefix is added here because FileName holds only the bare name.
			Save("Characters/" + FileName);
		}
		#endregion
		/// <summary>
		/// Sums AddlHP times ranks for talents with a positive AddlHP.
		/// </summary>
		public int GetAddlHPTotal()
		{
			int ret = 0;
			foreach (CharTalent ct in Talents)
			{
				if (ct.refTalent.AddlHP > 0)
				{
					ret += ct.refTalent.AddlHP * ct.Ranks;
				}
			}
			return ret;
		}
		private bool cancelRecalc = false;
		/// <summary>
		/// Inverts cancelRecalc, so the default state is true.
		/// </summary>
		public bool AutoRecalc
		{
			get { return !cancelRecalc; }
			set { cancelRecalc = !value; }
		}
		/// <summary>
		/// Only XML skips this flag; binary serialization still carries it.
		/// </summary>
		[XmlIgnore] public bool HasCortosis = false;
		List<string> _groupCareerSkills = null;// need to set to null for reset
	}
}
