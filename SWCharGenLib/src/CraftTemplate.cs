/*
 * Describes one crafting recipe: its material cost and build time, its required skill checks, and
 * the item, vehicle or droid it produces. Cost and time are stored as base values and reduced on
 * read by PercentDiscount and PercentTimeDiscount. Those two percentages are not written to XML,
 * so they must be set again after loading. ActiveItem picks the profile for the recipe's type,
 * InitDroid makes a working copy of the droid, and CheckRequired turns the parallel skill and
 * difficulty lists into formatted check text for a character.
 */
using System.Collections.Generic;
using System.Linq;
using System.ComponentModel;
using System.Xml.Serialization;

namespace SWCharGen
{
    [System.Serializable()]
    public class CraftTemplate : DataItem
    {
        public CraftTypeEnum TempType { get; set; }
        private int _materialCost;
        /// <summary>
        /// The raw stored cost before PercentDiscount. It is read-only, so XmlSerializer skips it.
        /// </summary>
        public int BaseMaterialCost
        {
            get
            {
                return _materialCost;
            }
        }
        public int MaterialCost
        {
            get
            {
                int matCost = _materialCost;
                // Any nonzero percentage applies, so a negative one raises the cost, and the
                // reduction is truncated. For example, 250 at 15% loses (int)37.5 = 37 and yields
                // 213, while 100 at -10% yields 110. XmlSerializer reads this getter when writing,
                // so the stored value includes whatever discount is set at that moment.
                if (this.PercentDiscount != 0)
                {
                    matCost -= (int)(matCost * (this.PercentDiscount/100f));
                }
                return matCost;
            }
            set
            {
                _materialCost = value;
            }
        }
        public int MaterialRarity { get; set; }
        [DefaultValue(false)]
        public bool MaterialRestricted { get; set; }
        private int _timeHours;
        public int TimeHours 
        {
            get
            {
                int timeHrs = _timeHours;
                // Unlike MaterialCost, only positive percentages apply here. For example, 10 hours
                // at 25% loses (int)2.5 = 2, giving 8.
                if (this.PercentTimeDiscount > 0)
                {
                    timeHrs -= (int)(timeHrs * (this.PercentTimeDiscount /100f));
                }
                // Non-custom recipes never drop below 1 hour. For example, 1 hour at 50% truncates
                // to 0 and is raised back to 1, while a custom vehicle may return 0.
                if (timeHrs < 1 && !this.IsCustomVehicle)
                {
                    timeHrs = 1;
                }
                return timeHrs;
            }
            set
            {
                _timeHours = value;
            }
        }
        public bool TimePerSilhouette { get; set; }
        /// <summary>
        /// CheckSkills and CheckDifficulty are parallel: entry ii of each list describes one check.
        /// CheckDifficulty therefore needs at least as many entries, and CheckRequired needs both
        /// lists to be set.
        /// </summary>
        [XmlArrayItem("Key")]
        [DefaultValue(null)]
        public List<string> CheckSkills { get; set; }
        [XmlArrayItem("Difficulty")]
        [DefaultValue(null)]
        public List<int> CheckDifficulty { get; set; }
        [DefaultValue(null)]
        public SkillChoice TemplateSkill { get; set; }
        [DefaultValue(0)]
        public int TemplateSkillRank { get; set; }
        [DefaultValue(false)]
        public bool TemplateSkillRightTool { get; set; }
        [DefaultValue(0)]
        public int TemplateSkillSuccess { get; set; }
        [DefaultValue(0)]
        public int TemplateSkillRemSetback { get; set; }
        [DefaultValue(0)]
        public int TemplateSkillRanks { get; set; }
        [DefaultValue(null)]
        public string AttachmentKey { get; set; }
        [DefaultValue(0)]
        public int SilhouetteLow { get; set; }
        [DefaultValue(0)]
        public int SilhouetteHigh { get; set; }
        [DefaultValue(null)]
        public string AdditionalResources { get; set; }
        [DefaultValue(null)]
        public CraftDroidDirective DroidDirect { get; set; }
        [DefaultValue(null)]
        public Armor ArmorProfile { get; set; }
        [DefaultValue(null)]
        public Weapon WeaponProfile { get; set; }
        [DefaultValue(null)]
        public Gear GearProfile { get; set; }
        [DefaultValue(null)]
        public Vehicle VehicleProfile { get; set; }
        [DefaultValue(null)]
        public Adversary Droid { get; set; }

        /// <summary>
        /// Not stored in XML; set this at runtime before reading MaterialCost or TimeHours.
        /// </summary>
        [XmlIgnore()]
        public int PercentDiscount { get; set; }
        [XmlIgnore()]
        public int PercentTimeDiscount { get; set; }
        [DefaultValue(false)]
        public bool IsCustomVehicle { get; set; }

        public ModdableItem ActiveItem
        {
            get
            {
                ModdableItem ar = null; ;
                // The weapon, gear and vehicle profiles each serve several types. Any type not
                // listed yields null, and a listed type yields null if its profile is unset.
                switch (this.TempType)
                {
                    case CraftTypeEnum.ctArmor:
                        ar = this.ArmorProfile;
                        break;
                    case CraftTypeEnum.ctMeleeBrawl:
                    case CraftTypeEnum.ctRanged:
                    case CraftTypeEnum.ctLightsaber:
                        ar = this.WeaponProfile;
                        break;
                    case CraftTypeEnum.ctGadget:
                    case CraftTypeEnum.ctCyber:
                    case CraftTypeEnum.ctAlchemyPotion:
                    case CraftTypeEnum.ctAlchemyTalisman:
                        ar = this.GearProfile;
                        break;
                    case CraftTypeEnum.ctFortification:
                    case CraftTypeEnum.ctVehicleFrame:
                        ar = this.VehicleProfile;
                        break;
                }
                return ar;
            }
        }

        public string FormattedDroidName
        {
            get
            {
                if (this.Droid == null)
                {
                    return this.Name;
                }
                else
                {
                    // For example, a droid named X with type text Y gives "X [[Y]]"; without a
                    // droid, the template's own Name is used.
                    return this.Droid.Name + " [[" + this.Droid.TypeText + "]]";
                }
            }
        }

        public ItemAttachment VehicleAttachment
        {
            get
            {
                // Looks up AttachmentKey in the shared item attachment data each time the property
                // is read.
                return DescriptionProcessing.myData.ItemAttachments.FindByKey(this.AttachmentKey);
            }
        }


        public Adversary InitDroid(CharData theData)
        {
            if (this.Droid != null)
            {
                // Works on a clone, so the template's droid is left unchanged. The clone is tied
                // to theData and recalculated as a new character before it is returned. With no
                // droid, null is returned.
                Adversary newDroid = this.Droid.Clone(theData);
                newDroid.SetCharData(theData);
                newDroid.Recalc(Character.ChangeEnum.NewChar);
                return newDroid;
            }
            else
            {
                return this.Droid;
            }
        }





        public string CheckRequired(Character ch)
        {
            List<string> diffList = new List<string>();
            List<string> skillList = new List<string>();

            // The character's schematic for this recipe supplies the Level that lowers each
            // difficulty.
            CharSchematic sc = ch.GetSchematic(this.Key);
            for (int ii = 0; ii < this.CheckSkills.Count; ii++)
            {
                //What is the rank requirement? The result is the diff between the difficulty and the rank
                int Diff = this.CheckDifficulty[ii] - sc.Level;
                // A level above the difficulty floors the result at 0. For example, difficulty 2
                // with level 4 gives 0 (Simple), and difficulty 3 with level 1 gives 2.
                if (Diff < 0)
                {
                    Diff = 0;
                }
                string diStr = "";
                // Adds one [DI] token per difficulty step. Range(1, 0) is empty, so a zero step
                // shows "--" instead.
                foreach (int di in Enumerable.Range(1, Diff))
                {
                    diStr += "[DI]";
                }
                if (string.IsNullOrEmpty(diStr))
                {
                    diStr = "--";
                }

                string diffName = "";
                switch (Diff)
                {
                    case 0:
                        diffName = MySettings.CurrentTranslate.Translate("Crafting", "Simple", "Simple");
                        break;
                    case 1:
                        diffName = MySettings.CurrentTranslate.Translate("Crafting", "Easy", "Easy");
                        break;
                    case 2:
                        diffName = MySettings.CurrentTranslate.Translate("Crafting", "Average", "Average");
                        break;
                    case 3:
                        diffName = MySettings.CurrentTranslate.Translate("Crafting", "Hard", "Hard");
                        break;
                    case 4:
                        diffName = MySettings.CurrentTranslate.Translate("Crafting", "Daunting", "Daunting");
                        break;
                    // Any step of 5 or more is Formidable.
                    default:
                        diffName = MySettings.CurrentTranslate.Translate("Crafting", "Formidable", "Formidable");
                        break;
                }

                diffList.Add(diffName + " (" + diStr + ")");
                // Skill names come from the shared skill data by key, and each key must be found
                // there.
                skillList.Add(DescriptionProcessing.myData.Skills.Find(ss => ss.Key == this.CheckSkills[ii]).Name);

            }

            string retStr = "";
            if (diffList.Count > 0)
            {
                // When every entry reads the same, the difficulty is shown once. For example, two
                // Average checks on skills A and B give "[B]Average ([DI][DI]) A[b] or [B]B
                // Check[b]".
                if (diffList.All(dd => dd == diffList.First()))
                {
                    string orDiv = " " + MySettings.CurrentTranslate.Translate("Crafting", "Or", "or") + " ";
                    string check = " " + MySettings.CurrentTranslate.Translate("Crafting", "CheckSame", "Check");
                    retStr = "[B]" + diffList[0] + " " + string.Join("[b]" + orDiv + "[B]", skillList) + check + "[b]";
                }
                else
                {
                    // Otherwise, each check is written in full through the Check format, and the
                    // pieces are joined with "or", each wrapped in [B]...[b]. With no checks at
                    // all, the result is an empty string.
                    string orDiv = " " + MySettings.CurrentTranslate.Translate("Crafting", "Or", "or") + " ";
                    string checkFmt = MySettings.CurrentTranslate.Translate("Crafting", "Check", "{0} {1} Check");

                    List<string> fullList = new List<string>();
                    for (int ii = 0; ii < diffList.Count; ii++)
                    {
                        fullList.Add(string.Format(checkFmt, diffList[ii], skillList[ii]));
                    }

                    retStr = "[B]" + string.Join("[b]" + orDiv + "[B]", fullList) + "[b]";
                }
            }

            return retStr;


        }


    }

    /// <summary>
    /// Options for a crafted droid: preset skills and talents, a skill choice with its rank count,
    /// and whether to make it a nemesis.
    /// </summary>
    [System.Serializable()]
    public class CraftDroidDirective
    {
        [DefaultValue(null)]
        public List<CharSkill> Skills { get; set; }
        [DefaultValue(null)]
        public List<CharTalent> Talents { get; set; }
        [DefaultValue(null)]
        public SkillChoice SkillChoices { get; set; }
        [DefaultValue(0)]
        public int SkillChoiceRanks { get; set; }
        [DefaultValue(false)]
        public bool MakeNemesis { get; set; }
    }
}
