/*
 * Holds a vehicle's ratings as rank records and tells XmlSerializer which of them to write. Each
 * of the sixteen fields starts as a fresh RankInfo or RankInfoFloat. Each field has a matching
 * ShouldSerialize method, which XmlSerializer calls by naming convention, so a rating is left out
 * of the XML when SameAs says it matches a newly built default. RankInfoFloat keeps five separate
 * sources of rank and adds them up on demand.
 */
using System.Xml.Serialization;

namespace SWCharGen
{
    [System.Serializable()]
    public class CharVehicleAttributes
    {
        /// <summary>
        /// XmlSerializer looks for a method named ShouldSerialize plus the member name, and a false
        /// result omits HyperdrivePrimary. The comparison target is built on every call, so a
        /// change to RankInfoFloat's constructor changes what counts as a default here.
        /// </summary>
        public bool ShouldSerializeHyperdrivePrimary()
        {
            return !HyperdrivePrimary.SameAs(new RankInfoFloat());
        }

        public bool ShouldSerializeHyperdriveBackup()
        {
            return !HyperdriveBackup.SameAs(new RankInfoFloat());
        }

        public bool ShouldSerializeEncumbranceCapacity()
        {
            return !EncumbranceCapacity.SameAs(new RankInfo());
        }

        public bool ShouldSerializeSilhouette()
        {
            return !Silhouette.SameAs(new RankInfo());
        }

        public bool ShouldSerializeSpeed()
        {
            return !Speed.SameAs(new RankInfo());
        }

        public bool ShouldSerializeHandling()
        {
            return !Handling.SameAs(new RankInfo());
        }

        public bool ShouldSerializeDefFore()
        {
            return !DefFore.SameAs(new RankInfo());
        }

        public bool ShouldSerializeDefAft()
        {
            return !DefAft.SameAs(new RankInfo());
        }

        public bool ShouldSerializeDefPort()
        {
            return !DefPort.SameAs(new RankInfo());
        }

        public bool ShouldSerializeDefStarboard()
        {
            return !DefStarboard.SameAs(new RankInfo());
        }

        public bool ShouldSerializeArmor()
        {
            return !this.Armor.SameAs(new RankInfo());
        }

        public bool ShouldSerializeHullTrauma()
        {
            return !HullTrauma.SameAs(new RankInfo());
        }

        public bool ShouldSerializeSystemStrain()
        {
            return !SystemStrain.SameAs(new RankInfo());
        }

        public bool ShouldSerializeMassive()
        {
            return !Massive.SameAs(new RankInfo());
        }

        public bool ShouldSerializeDefRanged()
        {
            return !DefRanged.SameAs(new RankInfo());
        }

        public bool ShouldSerializeDefMelee()
        {
            return !DefMelee.SameAs(new RankInfo());
        }

        /// <summary>
        /// The fields are created up front so the ShouldSerialize methods have an instance to
        /// compare right after construction. The two hyperdrive ratings use float ranks, while the
        /// rest use RankInfo.
        /// </summary>
        public RankInfoFloat HyperdrivePrimary = new RankInfoFloat();
        public RankInfoFloat HyperdriveBackup = new RankInfoFloat();
        public RankInfo EncumbranceCapacity = new RankInfo();
        public RankInfo Silhouette = new RankInfo();
        public RankInfo Speed = new RankInfo();
        public RankInfo Handling = new RankInfo();
        public RankInfo DefFore = new RankInfo();
        public RankInfo DefAft = new RankInfo();
        public RankInfo DefPort = new RankInfo();
        public RankInfo DefStarboard = new RankInfo();
        public RankInfo Armor = new RankInfo();
        public RankInfo HullTrauma = new RankInfo();
        public RankInfo SystemStrain = new RankInfo();
        public RankInfo Massive = new RankInfo();
        public RankInfo DefRanged = new RankInfo();
        public RankInfo DefMelee = new RankInfo();

        public CharVehicleAttributes()
        {
        }
    }

    /// <summary>
    /// A float rank record whose parts are kept apart so each source can change on its own;
    /// DefaultValue marks 0 as the default for each part.
    /// </summary>
    [System.Serializable()]
    public class RankInfoFloat
    {
        [System.ComponentModel.DefaultValue(0)]
        public float StartingRanks { get; set; }
        [System.ComponentModel.DefaultValue(0)]
        public float TalentRanks { get; set; }
        [System.ComponentModel.DefaultValue(0)]
        public float AttachRanks { get; set; }
        [System.ComponentModel.DefaultValue(0)]
        public float ItemRanks { get; set; }
        [System.ComponentModel.DefaultValue(0)]
        public float PurchasedRanks { get; set; }

        public float FinalRank
        {
            get
            {
                // Sum of all five parts. For example, StartingRanks 1.5 plus TalentRanks 0.5 with
                // the rest at 0 gives 2.0; nothing is rounded or clamped.
                return (this.StartingRanks + this.TalentRanks + this.AttachRanks + this.ItemRanks + this.PurchasedRanks);
            }
        }

        public RankInfoFloat()
        {
            // Sets each part to 0 explicitly, matching the DefaultValue attributes. This
            // new-instance state is what ShouldSerializeHyperdrivePrimary and
            // ShouldSerializeHyperdriveBackup compare against.
            this.StartingRanks = 0;
            this.TalentRanks = 0;
            this.AttachRanks = 0;
            this.ItemRanks = 0;
            this.PurchasedRanks = 0;
        }
    }


}
