/*
 * Tracks experience as a RankInfo of ranks plus the amount spent. RemainingExperience is FinalRank
 * minus UsedExperience with no floor, so a FinalRank of 110 with 120 used gives -10.
 * StartingExperience adds the species and starting ranks.
 */
using System;
using System.Xml.Serialization;
using System.Windows.Forms;

namespace SWCharGen
{
    [Serializable]
    public class ExperienceInfo
    {
        public RankInfo ExperienceRanks { get; set; }

        public int UsedExperience { get; set; }

        public int RemainingExperience 
        {
            get
            {
                return ExperienceRanks.FinalRank - UsedExperience;
            }
        }
        
        public int StartingExperience 
        { 
            get
            {
                return ExperienceRanks.SpeciesRanks + ExperienceRanks.StartingRanks;
            }
        }
        
        public ExperienceInfo()
        {
            ExperienceRanks = new RankInfo();
            UsedExperience = 0;
        }
    }
}
