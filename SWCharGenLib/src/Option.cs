/*
 * Defines the serializable data records a character generator reads and writes: options and
 * choices, careers' specializations with talent and ability trees, talents and their effects, roll
 * modifiers, and item selectors. Most classes derive from DataItem and follow the XmlSerializer
 * conventions: DefaultValue attributes, XmlArrayItem element names, and ShouldSerializeX methods
 * that keep empty lists and default-valued objects out of the output. Several classes also have
 * OnDeserializing callbacks that put members back to their initializer values before a serializer
 * that honours that attribute fills them. Talent keeps a legacy activation string that only
 * PostProcess turns into the enum. SelectedItem tests whether a character item fits a talent's
 * selection, and AllSelectedItems gathers the matching selections plus the ones chained from them.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization;
using System.Xml.Serialization;
using System.ComponentModel;

namespace SWCharGen
{
	/// <summary>
	/// Elements of an option that modify the character when chosen.
	/// </summary>
    public class Option : DataItem
	{
		// use for choose an improvement
        [DefaultValue(false)]
		public bool SelectCraftImprovement { get; set; } = false;

		#region SkillModifiers/TalentModifiers variables and initializers
		public Characteristics StartingChars { get; set; } = new Characteristics(); // Used to adjust characteristics (Augmentation)
		/// <summary>
		/// Compares against a freshly built Characteristics with SameAs, so an object still equal
		/// to the default is left out of the output; the same pattern is used for every
		/// object-valued member below.
		/// </summary>
		public bool ShouldSerializeStartingChars() => !this.StartingChars.SameAs(new Characteristics());

		public Attributes StartingAttributes { get; set; } = new Attributes();
		public bool ShouldSerializeStartingAttributes() => !this.StartingAttributes.SameAs(new Attributes());

		public List<SkillTraining> StartingSkillTraining { get; set; } = new List<SkillTraining>();
		/// <summary>
		/// List members are omitted when empty; on reading, a missing element leaves the
		/// initializer's empty list in place.
		/// </summary>
		public bool ShouldSerializeStartingSkillTraining() => StartingSkillTraining.Count > 0;

		public List<SkillModifier> SkillModifiers { get; set; } = new List<SkillModifier>();
		public bool ShouldSerializeSkillModifiers() => SkillModifiers.Count > 0;

		public List<TalentModifier> TalentModifiers { get; set; } = new List<TalentModifier>();
		public bool ShouldSerializeTalentModifiers() => TalentModifiers.Count > 0;

		// for exotic hook's dice addition/subtraction
		public List<DieModifier> DieModifiers { get; set; } = new List<DieModifier>();
		public bool ShouldSerializeDieModifiers() => DieModifiers.Count > 0;
		#endregion
	}

	/// <summary>
	/// One or more options from which a player must choose
	/// </summary>
	public class OptionChoice : DataItem
	{
		public List<Option> Options { get; set; } = new List<Option>();
		public bool ShouldSerializeOptions() => Options.Count > 0;

		[OnDeserializing]
		private void OnDeserializing(System.Runtime.Serialization.StreamingContext c)
		{
			// Serializers that honour OnDeserializing, such as DataContractSerializer, can create
			// the object without running field initializers, so the list is created here to give
			// deserialized entries a non-null target.
			Options = new List<Option>();
		}
	}

    public class Class : DataItem
	{
	}

	/// <summary>
	/// A list of possible hooks
	/// </summary>
	public class Hook : DataItem
	{
	}

	public class Attitude : DataItem
	{
	}

	/// <summary>
	/// Force power definition
	/// </summary>
	public class ForcePower : DataItem
	{
		/// <summary>
		/// The rows of the power's ability tree; each AbilityRow carries its own Index and per-row
		/// lists.
		/// </summary>
		public List<AbilityRow> AbilityRows { get; set; } = new List<AbilityRow>();
		public bool ShouldSerializeAbilityRows() => AbilityRows.Count > 0;

		[DefaultValue(1)]
		public int MinForceRating { get; set; } = 1;
	}

	/// <summary>
	/// Holds four separate lists for one row of an ability tree; nothing in this class ties their
	/// lengths or orders to each other.
	/// </summary>
	public class AbilityRow
	{
		[DefaultValue(0)]
		public int Index { get; set; } = 0;
		/// <summary>
		/// Each string is written as a Key element inside the Abilities element rather than under
		/// the default string element name.
		/// </summary>
		[XmlArrayItem("Key")]
		public List<String> Abilities { get; set; } = new List<String>();
		public bool ShouldSerializeAbilities() => Abilities.Count > 0;
		public List<Direction> Directions { get; set; } = new List<Direction>();
		public bool ShouldSerializeDirections() => Directions.Count > 0;
		[XmlArrayItem("Span")]
		public List<int> AbilitySpan { get; set; } = new List<int>();
		public bool ShouldSerializeAbilitySpan() => AbilitySpan.Count > 0;
		[XmlArrayItem("Cost")]
		public List<int> Costs { get; set; } = new List<int>();
		public bool ShouldSerializeCosts() => Costs.Count > 0;
	}

	/// <summary>
	/// Force Ability definition
	/// </summary>
	public class ForceAbility : DataItem
	{
		#region Variables
		[DefaultValue("")]
		public string Power { get; set; } = "";
		public List<DieModifier> DieModifiers { get; set; } = new List<DieModifier>();
		public bool ShouldSerializeDieModifiers() => DieModifiers.Count > 0;
        public List<WeaponModifier> WeaponModifiers { get; set; } = new List<WeaponModifier>();
        public bool ShouldSerializeWeaponModifiers() => WeaponModifiers.Count > 0;
        #endregion

        /// <summary>
        /// Resets Power and both lists before their values are read, matching the property
        /// initializers for serializers that skip them.
        /// </summary>
        [OnDeserializing]
		private void OnDeserializing(System.Runtime.Serialization.StreamingContext c)
		{
			DieModifiers = new List<DieModifier>();
			Power = "";
            WeaponModifiers = new List<WeaponModifier>();
        }

		/// <summary>
		/// Appends the power in parentheses only when one is set; Name "Basic" with Power "Move"
		/// gives "Basic (Move)", and an empty Power gives just "Basic".
		/// </summary>
		public override string ToString()
		{
			string outs = Name;
			if (Power.Length > 0)
				outs += " (" + Power + ")";
			return outs;
		}
	}

	public class SigAbility : DataItem
	{
		/// <summary>
		/// Careers, MatchingNodes and AbilityRows are independent lists; MatchingNodes holds one
		/// bool per Node element in document order.
		/// </summary>
		public List<AbilityRow> AbilityRows { get; set; } = new List<AbilityRow>();
		public bool ShouldSerializeAbilityRows() => AbilityRows.Count > 0;
		[XmlArrayItem("Key")]
		public List<String> Careers { get; set; } = new List<String>();
		public bool ShouldSerializeCareers() => Careers.Count > 0;
		[XmlArrayItem("Node")]
		public List<bool> MatchingNodes { get; set; } = new List<bool>();
		public bool ShouldSerializeMatchingNodes() => MatchingNodes.Count > 0;

		public override string ToString()
		{
			return Name;
		}
	}

	public class SigAbilityNode : DataItem
	{
		public string SigAbility { get; set; } = "";
		public List<DieModifier> DieModifiers { get; set; } = new List<DieModifier>();
		public bool ShouldSerializeDieModifiers() => DieModifiers.Count > 0;

		/// <summary>
		/// Same formatting as ForceAbility.ToString, using the SigAbility key in parentheses when
		/// it is non-empty.
		/// </summary>
		public override string ToString()
		{
			string outs = Name;
			if (SigAbility.Length > 0)
				outs += " (" + SigAbility + ")";
			return outs;
		}
	}

	/// <summary>
	/// Description of an available specialization
	/// </summary>
	public class Specialization : DataItem
	{
		/// <summary>
		/// Career skill keys are stored one per Key element.
		/// </summary>
		[XmlArrayItem("Key")]
		public List<String> CareerSkills { get; set; } = new List<String>();
		public bool ShouldSerializeCareerSkills() => CareerSkills.Count > 0;
		public List<TalentRow> TalentRows { get; set; } = new List<TalentRow>();
		public bool ShouldSerializeTalentRows() => TalentRows.Count > 0;
		[DefaultValue(false)]
		public bool Universal { get; set; } = false;
		// a special placeholder for a characteristic improvement to be placed as a prereq of one of the talent rows
		public Attributes Attributes { get; set; } = new Attributes();
		public bool ShouldSerializeAttributes() => !this.Attributes.SameAs(new Attributes());
		// these are prereqs to unlock the specialization and adjust the cost
		// the characteristics don't make much sense as they're one-way only
		public Attributes Requirements { get; set; } = new Attributes();
		public bool ShouldSerializeRequirements() => !this.Requirements.SameAs(new Attributes());

		/// <summary>
		/// Has no ShouldSerialize method, so it is written out whenever it is non-null, even when
		/// it holds only defaults.
		/// </summary>
		public ChooseCareerSkills AddlCareerSkills { get; set; } = new ChooseCareerSkills();
	}

	/// <summary>
	/// Description of a row of talents in a character specialization or class
	/// </summary>
	public class TalentRow
	{
		[DefaultValue(0)]
		public int Index { get; set; } = 0;
		[DefaultValue(0)]
		public int Cost { get; set; } = 0;
		[XmlArrayItem("Key")]
		public List<String> Talents { get; set; } = new List<String>();
		public bool ShouldSerializeTalents() => Talents.Count > 0;
		public List<Direction> Directions { get; set; } = new List<Direction>();
		public bool ShouldSerializeDirections() => Directions.Count > 0;
	}

	/// <summary>
	/// Description of direction in a talent tree
	/// </summary>
	[Serializable]
	public class Direction
	{
		[DefaultValue(false)]
		public bool Left { get; set; } = false;
		[DefaultValue(false)]
		public bool Right { get; set; } = false;
		[DefaultValue(false)]
		public bool Up { get; set; } = false;
		[DefaultValue(false)]
		public bool Down { get; set; } = false;
	}

	/// <summary>
	/// Description of a talent and its prereqs
	/// </summary>
	public class Talent : DataItem
	{
		#region Variables and Initializers
        /// <summary>
        /// Receives whatever text is assigned through Activation, such as an Activation element
        /// read from XML; it is never read back through the property and is only consumed by
        /// PostProcess.
        /// </summary>
        string _OldActivation = "";

        [DefaultValue(false)]
		public bool Ranked { get; set; } = false;
		public TalentActivationEnum ActivationValue { get; set; }
		/// <summary>
		/// Reading returns the display name of ActivationValue, while writing only stores the text
		/// in _OldActivation, so assigning a value here has no effect until PostProcess runs.
		/// </summary>
		public string Activation
		{
			get { return ActivationValue.DisplayName(); }
			set { _OldActivation = value; }
		}

		/// <summary>
		/// Must be called after loading to turn stored activation text into ActivationValue; for
		/// example "OOT Maneuver" becomes taManeuverOOT. Empty text and any string other than the
		/// seven listed leave ActivationValue as it was.
		/// </summary>
		public void PostProcess()
		{
			if (_OldActivation.Length > 0)
			{
				switch (_OldActivation)
				{
					case "Action":
						{
							ActivationValue = TalentActivationEnum.taAction;
							break;
						}
					case "OOT Action":
						{
							ActivationValue = TalentActivationEnum.taActionOOT;
							break;
						}
					case "Incidental":
						{
							ActivationValue = TalentActivationEnum.taIncidental;
							break;
						}
					case "OOT Incidental":
						{
							ActivationValue = TalentActivationEnum.taIncidentalOOT;
							break;
						}
					case "Maneuver":
						{
							ActivationValue = TalentActivationEnum.taManeuver;
							break;
						}
					case "OOT Maneuver":
						{
							ActivationValue = TalentActivationEnum.taManeuverOOT;
							break;
						}
					case "Passive":
						{
							ActivationValue = TalentActivationEnum.taPassive;
							break;
						}
				}

			}

		}

		[DefaultValue(false)]
		public bool JuryRigged { get; set; } = false;
		
		public Attributes Attributes { get; set; } = new Attributes();
		public bool ShouldSerializeAttributes() => !this.Attributes.SameAs(new Attributes());

		public Damage Damage { get; set; } = new Damage();
		public bool ShouldSerializeDamage() => !this.Damage.SameAs(new Damage());

		public SkillChoice SkillChoice { get; set; } = new SkillChoice();
		public bool ShouldSerializeSkillChoice() => !this.SkillChoice.SameAs(new SkillChoice());

		public SelectedItem SelectedItem { get; set; } = new SelectedItem();
		/// <summary>
		/// Checks for null first because SelectedItem is a settable property and may be assigned
		/// null.
		/// </summary>
		public bool ShouldSerializeSelectedItem() => (SelectedItem != null) && !this.SelectedItem.SameAs(new SelectedItem());

		public List<CharacteristicChoice> CharacteristicChoices { get; set; } = new List<CharacteristicChoice>();
		public bool ShouldSerializeCharacteristicChoices() => CharacteristicChoices.Count > 0;

		/// <summary>
		/// Both HasCareerChoice and HasCareerSkills below read this object, one through SkillCount
		/// and one through NewSkills.
		/// </summary>
		public ChooseCareerSkills ChooseCareerSkills { get; set; } = new ChooseCareerSkills();
		public bool ShouldSerializeChooseCareerSkills() => !this.ChooseCareerSkills.SameAs(new ChooseCareerSkills());

		// for Force talents to modify your force rating (Fringe/Scroungy; Force Prodigy)
		[DefaultValue(0)]
		public int SetForceRating { get; set; } = 0;

		// for Foundling Redemption's addl HP
		[DefaultValue(0)]
		public int AddlHP { get; set; } = 0;

		[DefaultValue(0)]
		public int AddlCyber { get; set; } = 0;

		// for Veteran's HP/item
		[DefaultValue(0)]
		public int HPPerItem { get; set; } = 0;

		[XmlArrayItem("ItemChange")]
		public List<TalentItemChange> ItemChanges { get; set; } = new List<TalentItemChange>();
		public bool ShouldSerializeItemChanges() => ItemChanges.Count > 0;

		public List<DieModifier> DieModifiers { get; set; } = new List<DieModifier>();
		public bool ShouldSerializeDieModifiers() => DieModifiers.Count > 0;


		[DefaultValue(false)]
		public bool ForceTalent { get; set; } = false;

		[DefaultValue(0)]
		public int Conflict { get; set; } = 0;

		[DefaultValue(0)]
		public int ModPercentDiscount { get; set; } = 0;

		[XmlArrayItem("SkillChar")]
		public List<TalentSkillChar> SkillChars { get; set; } = new List<TalentSkillChar>();
		public bool ShouldSerializeSkillChars() => SkillChars.Count > 0;

		public Rigger Rigger { get; set; } = new Rigger();
		public bool ShouldSerializeRigger() => !this.Rigger.SameAs(new Rigger());

		public RosterChange RosterMods { get; set; } = new RosterChange();
		public bool ShouldSerializeRosterMods() => !this.RosterMods.SameAs(new RosterChange());

		[DefaultValue(0)]
		public int LessStrain { get; set; } = 0;
		#endregion

		/// <summary>
		/// The Has properties are marked XmlIgnore because they are computed from other members and
		/// are never stored.
		/// </summary>
		[XmlIgnore]
		public bool HasCareerChoice
		{
			get
			{
				return (ChooseCareerSkills.SkillCount > 0);
			}
		}
		[XmlIgnore]
		public bool HasCareerSkills
		{
			get
			{
				return (ChooseCareerSkills.NewSkills.Count > 0);
			}
		}
		[XmlIgnore]
		public bool HasCharacteristicChoice
		{
			get
			{
				return (CharacteristicChoices.Count > 0);
			}
		}
		[XmlIgnore]
		public bool HasSkillChoice
		{
			get
			{
				return (SkillChoice.SkillCount > 0);
			}
		}
		[XmlIgnore]
		public bool HasSkillChar
		{
			get
			{
				return (SkillChars.Count > 0);
			}

		}
		/// <summary>
		/// True only when a SelectedItem exists and IsValid reports at least one selection
		/// criterion set.
		/// </summary>
		[XmlIgnore]
		public bool HasItemChoice
		{
			get
			{
				return ((SelectedItem != null) && (SelectedItem.IsValid));
			}
		}

		/// <summary>
		/// Restores the listed members to the values their initializers give, so that data missing
		/// from the input keeps the defaults under serializers that skip constructors.
		/// </summary>
		[OnDeserializing]
		private void OnDeserializing(System.Runtime.Serialization.StreamingContext c)
		{
			Ranked = false;
			JuryRigged = false;
			AddlHP = 0;
			AddlCyber = 0;
			Attributes = new Attributes();
			Damage = new Damage();
			SkillChoice = new SkillChoice();
			CharacteristicChoices = new List<CharacteristicChoice>();
			ChooseCareerSkills = new ChooseCareerSkills();
			ItemChanges = new List<TalentItemChange>();
			DieModifiers = new List<DieModifier>();
			SkillChars = new List<TalentSkillChar>();
			ForceTalent = false;
			Rigger = new Rigger();
			RosterMods = new RosterChange();
			SelectedItem = new SelectedItem();
		}
	}

	/// <summary>
	/// Describes roster changes for a Talent
	/// </summary>
	[Serializable]
	public class RosterChange
	{
		/// <summary>
		/// Public fields rather than properties; XmlSerializer writes both, and DefaultValue omits
		/// them while they equal false or 0.
		/// </summary>
		[DefaultValue(false)]
		public bool PilotOnly = false;
		[DefaultValue(0)]
		public int DefAll = 0;
	}

	/// <summary>
	/// Describes a possible skillchar upgrade that's possible initially
	/// </summary>
	[Serializable]
	public class TalentSkillChar
	{
		/// <summary>
		/// SkillKey, SkillType and CharKey are stored as plain strings; an empty string is the
		/// default and is left out of the XML.
		/// </summary>
		[DefaultValue("")]
		public string SkillKey = "";
		[DefaultValue("")]
		public string SkillType = "";
		[DefaultValue("")]
		public string CharKey = "";
	}

	/// <summary>
	/// Describes roll-skewing effects that this talent does. They either occur with
	/// no condition (passive) or on activation when the roll is made at the table.
	/// </summary>
	[Serializable]
	public class DieModifier
	{
		[DefaultValue(false)]
		public bool ApplyOnce { get; set; } = false;
		[DefaultValue("")]
		public string SkillKey { get; set; } = "";
		[DefaultValue("")]
		public string SkillType { get; set; } = "";
		[DefaultValue("")]
		public string SkillChar { get; set; } = "";
		/// <summary>
		/// Each count below has a matching Ranked flag further down, paired only by name; the
		/// counts default to 0 and are omitted when 0.
		/// </summary>
		[DefaultValue(0)]
		public int BoostCount { get; set; } = 0;
		[DefaultValue(0)]
		public int SetbackCount { get; set; } = 0;
		[DefaultValue(0)]
		public int ForceCount { get; set; } = 0;
		[DefaultValue(0)]
		public int ForcePipCount { get; set; } = 0;
		[DefaultValue(0)]
		public int ForcePipLightCount { get; set; } = 0;
		[DefaultValue(0)]
		public int ForcePipDarkCount { get; set; } = 0;
		[DefaultValue(0)]
		public int AdvantageCount { get; set; } = 0;
		[DefaultValue(0)]
		public int ThreatCount { get; set; } = 0;
		[DefaultValue(0)]
		public int AddSetbackCount { get; set; } = 0;
		[DefaultValue(0)]
		public int UpgradeAbilityCount { get; set; } = 0;
		[DefaultValue(0)]
		public int SuccessCount { get; set; } = 0;
		[DefaultValue(0)]
		public int CancelThreatCount { get; set; } = 0;
		[DefaultValue(0)]
		public int UpgradeDifficultyCount { get; set; } = 0;
		[DefaultValue(0)]
		public int DowngradeDifficultyCount { get; set; } = 0;
		[DefaultValue(0)]
		public int IncreaseDifficultyCount { get; set; } = 0;
		[DefaultValue(0)]
		public int DecreaseDifficultyCount { get; set; } = 0;

		// apply Ranked to whichever ones
		[DefaultValue(false)]
		public bool BoostRanked { get; set; } = false;
		[DefaultValue(false)]
		public bool SetbackRanked { get; set; } = false;
		[DefaultValue(false)]
		public bool ForceRanked { get; set; } = false;
		[DefaultValue(false)]
		public bool ForcePipRanked { get; set; } = false;
		[DefaultValue(false)]
		public bool ForcePipLightRanked { get; set; } = false;
		[DefaultValue(false)]
		public bool ForcePipDarkRanked { get; set; } = false;
		[DefaultValue(false)]
		public bool AdvantageRanked { get; set; } = false;
		[DefaultValue(false)]
		public bool ThreatRanked { get; set; } = false;
		[DefaultValue(false)]
		public bool AddSetbackRanked { get; set; } = false;
		[DefaultValue(false)]
		public bool UpgradeAbilityRanked { get; set; } = false;
		[DefaultValue(false)]
		public bool SuccessRanked { get; set; } = false;
		[DefaultValue(false)]
		public bool CancelThreatRanked { get; set; } = false;
		[DefaultValue(false)]
		public bool UpgradeDifficultyRanked { get; set; } = false;
		[DefaultValue(false)]
		public bool DowngradeDifficultyRanked { get; set; } = false;
		[DefaultValue(false)]
		public bool IncreaseDifficultyRanked { get; set; } = false;
		[DefaultValue(false)]
		public bool DecreaseDifficultyRanked { get; set; } = false;
	}

    [Serializable]
    public class SelectedItem
    {
        [DefaultValue("")]
        public string SelectedItemID { get; set; } = "";
        [DefaultValue("")]
        public string ItemType { get; set; } = "";
        /// <summary>
        /// A bound of -1 means no limit; ItemMatches only applies a bound that is 0 or more, so 0
        /// is a real limit.
        /// </summary>
        [DefaultValue(-1)]
        public int EncumbranceHigh { get; set; } = -1;
        [DefaultValue(-1)]
        public int EncumbranceLow { get; set; } = -1;
        [XmlArrayItem("Key")]
        public List<string> SkillKeys { get; set; } = new List<string>();
        public bool ShouldSerializeSkillKeys() => (SkillKeys != null) && (SkillKeys.Count > 0);
        [XmlArrayItem("Category")]
        public List<string> Categories { get; set; } = new List<string>();
        public bool ShouldSerializeCategories() => (Categories != null) && (Categories.Count > 0);
        [XmlArrayItem("Category")]
        public List<string> ExcludeCategories { get; set; }
        public bool ShouldSerializeExcludeCategories() => (ExcludeCategories != null) && (ExcludeCategories.Count > 0);
        [DefaultValue("")]
        public string ItemFromSelectedID { get; set; } = "";
        [DefaultValue("")]
        public string ItemKey { get; set; } = "";

        /// <summary>
        /// Carries no DefaultValue attribute, so XmlSerializer writes it even when false.
        /// </summary>
        public bool ItemPerRank { 
            get; 
            set; } = false;

        //downstream modification
        [DefaultValue(null)]
        public SelectedItemModdable ChangeModdable
        {
            get; set;
        } = null;
        [DefaultValue(null)]
        public SelectedItemWeapon ChangeWeapon { get; set; } = null;
        [DefaultValue(null)]
        public SelectedItemArmor ChangeArmor { get; set; } = null;


        /// <summary>
        /// Returns each member to its initial value, with the three Change objects back to null,
        /// before the stored values are read.
        /// </summary>
        [OnDeserializing]
        private void OnDeserializing(System.Runtime.Serialization.StreamingContext c)
        {
            SelectedItemID = "";
            ItemType = "";
            EncumbranceHigh = -1;
            EncumbranceLow = -1;
            SkillKeys = new List<string>();
            Categories = new List<string>();
            ItemFromSelectedID = "";
            ItemKey = "";
            ChangeModdable = null;
            ChangeWeapon = null;
            ChangeArmor = null;
        }

        /// <summary>
        /// Every criterion that is set must pass; criteria left empty or negative are skipped, so
        /// an item passes when nothing is set.
        /// </summary>
        public bool ItemMatches(CharModdableItem citem)
        {
            if (!string.IsNullOrEmpty(ItemType))
            {
                // The type name comes from the item's runtime class and is checked in the order
                // Gear, Armor, Weapon; an item of none of these types gets "", which fails any
                // non-empty ItemType.
                string type = "";
                if (citem is CharGear)
                    type = "Gear";
                else if (citem is CharArmor)
                    type = "Armor";
                else if (citem is CharWeapon)
                    type = "Weapon";
                if (ItemType != type)
                    return false;
            }
            if ((!string.IsNullOrEmpty(ItemKey)) && (ItemKey != citem.Key))
                return false;
            // Both encumbrance bounds are inclusive: with High 3 and Low 1, encumbrance 4 fails,
            // while 1 and 3 pass.
            if ((EncumbranceHigh >= 0) && (citem.RealEncumbrance() > EncumbranceHigh))
                return false;
            if ((EncumbranceLow >= 0) && (citem.RealEncumbrance() < EncumbranceLow))
                return false;
            // The skill filter applies only to weapons and uses the skill after attachments;
            // non-weapons pass this test whatever SkillKeys holds.
            if ((citem is CharWeapon) && ((SkillKeys != null) && (SkillKeys.Count > 0)))
            {
                CharWeapon cw = citem as CharWeapon;
                if (!SkillKeys.Contains(cw.SkillAfterAttachments))
                    return false;
            }
            // The item must share at least one category with Categories.
            if ((Categories != null) && (Categories.Count > 0))
            {
                List<string> cats = citem.AllCategories().ToList();
                if (!cats.Exists((string ss) =>
                    {
                        return Categories.Contains(ss);
                    }))
                    return false;
            }
            // Rejects the item if any one of its categories is in ExcludeCategories.
            if ((ExcludeCategories != null) && (ExcludeCategories.Count > 0))
            {
                List<string> cats = citem.AllCategories().ToList();
                if (cats.Exists((string ss) =>
                    {
                        return ExcludeCategories.Contains(ss);
                    }))
                    return false;
            }
            return true;
        }

        /// <summary>
        /// True when at least one of ItemType, SelectedItemID, ItemKey, an encumbrance bound,
        /// SkillKeys or Categories is set; ExcludeCategories, ItemPerRank and the Change objects
        /// are not considered.
        /// </summary>
        public bool IsValid
        {
            get
            {
                return (!(string.IsNullOrEmpty(ItemType) && string.IsNullOrEmpty(SelectedItemID) &&
                    string.IsNullOrEmpty(ItemKey) &&
                    (EncumbranceHigh < 0) && (EncumbranceLow < 0) &&
                    (SkillKeys == null || SkillKeys.Count <= 0) &&
                    (Categories == null || Categories.Count <= 0)
                ));
            }
        }

        /// <summary>
        /// Collects the SelectedItem of each talent chosen for this item, then the selections
        /// chained from those, and may return the same SelectedItem more than once.
        /// </summary>
        public static List<SelectedItem>
            AllSelectedItems(CharModdableItem citem, List<CharTalent> talents)
        {
            // First pass: a talent counts when its SelectedItemKey equals the item's Key and its
            // talent's SelectedItem is valid and accepts the item through ItemMatches.
            List<SelectedItem> ret = new List<SelectedItem>();
            if (talents != null)
                foreach (CharTalent ct in talents)
                    if ((ct.SelectedItemKey == citem.Key) && 
                        (ct.refTalent.SelectedItem != null) && 
                        ct.refTalent.SelectedItem.IsValid && (ct.refTalent.SelectedItem.ItemMatches(citem)))
                        ret.Add(ct.refTalent.SelectedItem);

            // Iterates a copy of ret so entries can be added during the loop; chained entries
            // added here are not expanded again. When talents is null, ret stays empty and this
            // loop never touches talents.
            foreach (SelectedItem selItem in ret.ToList())
            {
                // A chained talent matches when its non-empty ItemFromSelectedID equals the found
                // selection's SelectedItemID; these talents are not checked against the item's key
                // or ItemMatches.
                var local = talents.FindAll(tt => (tt.refTalent.SelectedItem != null) && 
                    (!string.IsNullOrEmpty(tt.refTalent.SelectedItem.ItemFromSelectedID)) && 
                    (tt.refTalent.SelectedItem.ItemFromSelectedID == selItem.SelectedItemID))
                    .ToList();
                // A ranked chained talent contributes once per rank and an unranked one once, so
                // Ranks 3 adds three entries; two first-pass selections with the same
                // SelectedItemID each add the chained entries again.
                foreach (CharTalent ct in local)
                    for (int x = 0, max = ((ct.refTalent.Ranked) ? ct.Ranks : 1); x < max; ++x)
                        ret.Add(ct.refTalent.SelectedItem);
            }

            return ret;
        }
    }
}
