/*
 * Loads the cached list of groups, stored under the name "Groups", with its own loader for all
 * characters, and links each group's character entries to those characters by key. A change to a
 * character from outside marks every group that lists that character as changed, and the event is
 * then passed on through PCOutsideChange. On relink, a group gets fresh lists and its characters
 * are linked. Entries with no matching character are dropped, and the group is then recalculated.
 */
using System;
using System.Collections.Generic;
using System.Xml.Serialization;
using System.Linq;

namespace SWCharGen
{
    public class GroupListLoader : CacheList<Group, GroupDisplay>
    {
        /// <summary>
        /// Created in the constructor; group linking and rigger lookups search its DisplayList.
        /// </summary>
        public CharListLoader AllChars = null;

        public event OutsideChangeDelegate PCOutsideChange;

        public GroupListLoader(CharData myData) : base("Groups", myData)
        {
            AllChars = new CharListLoader(myData);
            AllChars.LoadProgress += new LoadProgressDelegate(AllChars_LoadProgress);
            AllChars.OutsideChange += new OutsideChangeDelegate(AllChars_OutsideChange);
        }

        /// <summary>
        /// Raises one group change for each group display whose CharInfos holds the changed key,
        /// then forwards the original event.
        /// </summary>
        void AllChars_OutsideChange(object sender, OutsideChangeEventArgs e)
        {
            foreach (var item in DisplayList)
            {
                if (item.CharInfos.Exists((gg) => gg.CharKey == e.Key))
                {
                    RaiseOutsideChangeEvent(new OutsideChangeEventArgs() { Key = item.Key, ChangeType = OutsideChangeType.ocChanged });
                }
            }
      
            if (PCOutsideChange != null)
                PCOutsideChange(this, e);
        }

        /// <summary>
        /// Returns this loader itself, so the loops below enumerate its own groups.
        /// </summary>
        public GroupListLoader Groups
        {
            get
            {
                return this;
            }
        }

        void AllChars_LoadProgress(object sender, LoadProgressEventArgs e)
        {
            // Relabels the same event object before forwarding it.
            e.WhatLoading = MySettings.CurrentTranslate.Translate("Group", "GrCharLoadName", "Adventuring Group Characters");
            OnLoadProgress(e);
        }

        /// <summary>
        /// Characters reload first because relinking groups looks up each CharKey in
        /// AllChars.DisplayList.
        /// </summary>
        public void Reload(bool skipCharacters = false)
        {
            if (!skipCharacters)
                AllChars.Reload();
            base.Reload();
        }

        public void RelinkCharsToGroups()
        {
            foreach (var gr in Groups)
            {
                gr.Chars.Clear();
                var removedGCI = new List<GroupCharInfo>();
                foreach (var gci in gr.CharInfos)
                {
                    var pchar = AllChars.DisplayList.Find((dd) => dd.Key == gci.CharKey);
                    if (pchar != null)
                    {
                        gr.Chars.Add(pchar);
                    }
                    else
                    {
                        removedGCI.Add(gci);
                    }
                }
                // Entries are removed only after the loop, because removing from CharInfos while
                // enumerating it would throw.
                foreach (var gr2 in removedGCI)
                    gr.CharInfos.Remove(gr2);
            }
        }

        /// <summary>
        /// For keys A, B, C with no character display for B, Chars ends as A, C and B's entry is
        /// dropped from CharInfos.
        /// </summary>
        public void RelinkCharsToGroup(Group gr)
        {
            gr.Chars.Clear();
            var removedGCI = new List<GroupCharInfo>();
            foreach (var gci in gr.CharInfos)
            {
                var pchar = AllChars.DisplayList.Find((dd) => dd.Key == gci.CharKey);
                if (pchar != null)
                {
                    gr.Chars.Add(pchar);
                }
                else
                {
                    removedGCI.Add(gci);
                }
            }
            foreach (var gr2 in removedGCI)
                gr.CharInfos.Remove(gr2);

        }

        /// <summary>
        /// Gives distinct non-null names in first-seen order: for campaigns "A", null, "A", "B" the
        /// result is A, B. An empty string counts as a name.
        /// </summary>
        public List<string> Campaigns
        {
            get
            {
                var result = new List<string>();
                foreach (var item in Groups.DisplayList)
                {
                    if (item.Campaign != null && result.Find((ss) => ss == item.Campaign) == null)
                        result.Add(item.Campaign);
                }
                return result;
            }
        }

        /// <summary>
        /// The display list is checked first. Only on a match is the full character searched by
        /// Rigger.VehicleKey, and a found rigger is pointed at this loader and recalculated.
        /// Returns null when either search finds nothing.
        /// </summary>
        public Character FindRigCharacter(string VehicleKey)
        {
            var gFind = AllChars.DisplayList.Find((cc) => cc.RiggedVehicleKey == VehicleKey);
            if (gFind != null)
            {
                var theFind = AllChars.Find((cc) => cc.Rigger.VehicleKey == VehicleKey);
                if (theFind != null)
                {
                    theFind.Rigger.UpdateLoader(this);
                    theFind.Rigger.Recalc();
                }
                return theFind;
            }
            return null;
        }

        protected override void BeforeRelink(Group item)
        {
            item.AllEquipment = new List<CharModdableItem>();
            item.Chars = new List<CharacterDisplay>();
        }

        protected override void AfterRelink(Group item)
        {
            // Characters are linked before ReCalc so the recalculation sees them.
            RelinkCharsToGroup(item);
            item.ReCalc();
        }

        protected override void FillDisplay(Group origItem, GroupDisplay dispItem)
        {
            dispItem.Campaign = origItem.Campaign;
            dispItem.HasVehicles = origItem.Vehicles.Count > 0;
            // ToList copies the list, so later adds or removes on the group leave the display
            // entry unchanged; the entries themselves are shared.
            dispItem.CharInfos = origItem.CharInfos.ToList();
        }

        protected override void BeforeSerialize(Group item)
        {
            item.ParseAllEquipment();
        }
    }

    /// <summary>
    /// One character reference in a group, by key; Selected starts true.
    /// </summary>
    [Serializable]
    public class GroupCharInfo
    {
        public string CharKey = "";
        public bool Selected = true;

        public GroupCharInfo()
        {
        }
    }
}
