/*
 * A cached list of encounters whose display entries carry the campaign, adventure and location
 * text, from which it builds the filter lists. It holds the adversary list so that each encounter
 * can resolve its groups when the base class relinks it.
 */
using System.Collections.Generic;
using System.Linq;

namespace SWCharGen
{
    public class EncListLoader : CacheList<Encounter, EncounterDisplay>
    {
        public AdvListLoader myAdv;

        public EncListLoader(CharData myData, AdvListLoader myAdv)
            : base("Encounters", myData)
        {
            this.myAdv = myAdv;
        }

        /// <summary>
        /// Returns the distinct non-null locations from the display list, sorted; an empty string
        /// is kept as a value of its own. Example: "Base", null, "Alpha", "Base" gives "Alpha",
        /// "Base". Adventures and Campaigns below follow the same steps.
        /// </summary>
        public List<string> Locations
        {
            get
            {
                List<string> res = new List<string>();
                foreach (EncounterDisplay enc in this.DisplayList)
                {
                    // res.Find returns the matching string or null, so a null result means the
                    // value is not listed yet.
                    if ((enc.Location != null) && (res.Find(ss => ss == enc.Location) == null))
                    {
                        res.Add(enc.Location);
                    }
                }

                return (res.OrderBy(ss => ss).ToList());
            }
        }

        public List<string> Adventures
        {
            get
            {
                List<string> res = new List<string>();
                foreach (EncounterDisplay enc in this.DisplayList)
                {
                    if ((enc.Adventure != null) && (res.Find(ss => ss == enc.Adventure) == null))
                    {
                        res.Add(enc.Adventure);
                    }
                }

                return (res.OrderBy(ss => ss).ToList());
            }
        }

        public List<string> Campaigns
        {
            get
            {
                List<string> res = new List<string>();
                foreach (EncounterDisplay enc in this.DisplayList)
                {
                    if ((enc.Campaign != null) && (res.Find(ss => ss == enc.Campaign) == null))
                    {
                        res.Add(enc.Campaign);
                    }
                }

                return (res.OrderBy(ss => ss).ToList());
            }
        }

        public EncListLoader Encounters
        {
            get
            {
                return (this);
            }
        }

        /// <summary>
        /// Runs before each encounter is relinked, giving it the data and adversary list in which
        /// RelinkEnc and RelinkRoster look up keys.
        /// </summary>
        protected override void BeforeRelink(Encounter item)
        {
            item.SetRefs(this.myData, myAdv);
        }

        /// <summary>
        /// Only these three fields are copied, and they are all the filter lists read.
        /// </summary>
        protected override void FillDisplay(Encounter origItem, EncounterDisplay dispItem)
        {
            dispItem.Adventure = origItem.Adventure;
            dispItem.Campaign = origItem.Campaign;
            dispItem.Location = origItem.Location;
        }
    }
}
