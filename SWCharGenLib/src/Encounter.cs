/*
 * Holds one encounter: free-text campaign, adventure and location fields, adversary groups,
 * vehicles, and the rosters that seat group members in vehicle positions. It is stored as an XML
 * file in the Encounters folder. Load and Clone deserialize it, then SetRefs supplies the shared
 * data and adversary list, and Relink turns stored keys back into object links. Relink resolves
 * groups, then vehicles, then rosters, because rosters look up both by key; entries whose targets
 * are gone are dropped. The editing methods either call RelinkRoster to keep rosters consistent or
 * call ReCalc, which raises EncounterChanged and, when a handler is attached, marks the encounter
 * dirty.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Xml;
using System.Xml.Serialization;
using System.ComponentModel;

namespace SWCharGen
{
    [Serializable]
    public class Encounter : CacheItem
    {
        public delegate void EncounterChangedEventHandler(object sender);

        /// <summary>
        /// This field is private, so XmlSerializer never writes it. After deserializing, SetRefs
        /// must supply it before any Relink, because RelinkEnc calls myAdv.FindByKey.
        /// </summary>
        [NonSerialized]
        private AdvListLoader myAdv;
        /// <summary>
        /// Stays empty until FileName is first read, or is set to empty, at which point a free name
        /// is picked.
        /// </summary>
        private string fileName = "";

        [DefaultValue("")]
        public string Campaign { get; set; }
        [DefaultValue("")]
        public string Adventure { get; set; }
        [DefaultValue("")]
        public string Location { get; set; }
        [DefaultValue("")]
        public string Notes { get; set; }
        public List<EncGroup> EncGroups { get; set; }
        /// <summary>
        /// XmlSerializer calls these ShouldSerialize methods, so empty lists are left out of the
        /// file. On load they remain the empty lists the constructor created.
        /// </summary>
        public bool ShouldSerializeEncGroups() { return EncGroups.Count > 0; }
        public List<CharVehicle> Vehicles { get; set; }
        public bool ShouldSerializeVehicles() { return Vehicles.Count > 0; }
        public List<EncRoster> Rosters { get; set; }
        public bool ShouldSerializeRosters() { return Rosters.Count > 0; }

        /// <summary>
        /// Used by XmlSerializer; it leaves the data and adversary links unset until SetRefs is
        /// called.
        /// </summary>
        public Encounter()
        {
            Campaign = "";
            Adventure = "";
            Location = "";
            Notes = "";
            EncGroups = new List<EncGroup>();
            Vehicles = new List<CharVehicle>();
            Rosters = new List<EncRoster>();
        }

        public Encounter(CharData data, AdvListLoader adv)
        {
            myData = data;
            myAdv = adv;

            Campaign = "";
            Adventure = "";
            Location = "";
            Notes = "";
            EncGroups = new List<EncGroup>();
            Vehicles = new List<CharVehicle>();
            Rosters = new List<EncRoster>();
        }

        public override string FileName
        {
            get { if (fileName.Length == 0) SetFileName();  return fileName; }
            set { fileName = value; if (fileName.Length == 0) SetFileName(); }
        }

        /// <summary>
        /// True only for a single-pilot vehicle in an encounter that has at least one minion group.
        /// Both ros.refCharVeh and every group's refAdv must already be linked.
        /// </summary>
        public bool RosterCanBeMinion(EncRoster ros)
        {
            if (ros.refCharVeh.refVehicle.SinglePilot)
            {
                if (EncGroups.Exists(gg => gg.refAdv.Type == Adversary.AdversaryType.Minion))
                    return (true);
            }

            return (false);
        }

        [XmlIgnore]
        public bool Dirty { get; set; }

        public event EncounterChangedEventHandler EncounterChanged;

        [DefaultValue("")]
        public string Description = "";

        public void SetRefs(CharData data, AdvListLoader adv)
        {
            myData = data;
            myAdv = adv;
        }

        /// <summary>
        /// With no subscriber nothing happens, and Dirty is not set either.
        /// </summary>
        public void ChangeEncounter()
        {
            if (EncounterChanged != null)
            {
                this.Dirty = true;
                EncounterChanged(this);
            }
        }

        /// <summary>
        /// Picks the lowest free number, relative to the working directory: with Enc0.xml and
        /// Enc1.xml present, the name becomes Enc2.xml. Only the bare name is stored, and callers
        /// prepend the folder. Nothing is written here, so the number is claimed only when Save
        /// creates the file.
        /// </summary>
        private void SetFileName()
        {
            if (!Directory.Exists("Encounters")) Directory.CreateDirectory("Encounters");

            int i = 0;

            while (File.Exists(String.Format("Encounters/Enc{0}.xml", i)))
                i++;

            fileName = String.Format(@"Enc{0}.xml", i);
        }

        public Encounter Clone()
        {
            // Makes a deep copy through an XML round trip. Fields the serializer skips (links such
            // as myAdv and refAdv, Dirty, and event handlers) are not copied, so the copy is given
            // this encounter's data and adversary list and is relinked before it is returned.
            StringWriter stringWriter = new StringWriter();
            XmlSerializer mySerializer = new XmlSerializer(typeof(Encounter));
            mySerializer.Serialize(stringWriter, this);
            StringReader sr = new StringReader(stringWriter.ToString());
            XmlTextReader xmlReader = new XmlTextReader(sr);
            // Keeps text as written instead of normalizing whitespace and line endings, the same
            // as the reader in RealLoad.
            xmlReader.Normalization = false;
            Encounter newEnc = mySerializer.Deserialize(xmlReader) as Encounter;

            newEnc.SetRefs(this.myData, myAdv);
            newEnc.Relink();
            return (newEnc);
        }

        public override void Delete()
        {
            try
            {
                // Reading FileName here can assign a new name if none was set. Any file error is
                // ignored, and a missing file is a no-op.
                string Path = System.IO.Path.Combine("Encounters", this.FileName);

                if (File.Exists(Path)) File.Delete(Path);
            }
            catch { }
        }

        public override void Save()
        {
            Save("Encounters/" + this.FileName);
        }

        public void Save(string filePath)
        {
            FileStream xmlstr = null;
            try
            {
                // FileMode.Create overwrites an existing file. Dirty is cleared only after a
                // complete write; on failure the stream is closed and the exception is rethrown.
                xmlstr = new FileStream(filePath, FileMode.Create);
                XmlSerializer mySerializer = new XmlSerializer(typeof(Encounter), new XmlRootAttribute("Encounter"));
                mySerializer.Serialize(xmlstr, this);
                xmlstr.Close();
                this.Dirty = false;
            }
            catch
            {
                if (xmlstr != null) xmlstr.Close();
                throw;
            }
        }

        /// <summary>
        /// Returns a new encounter read from this object's file name and linked with this object's
        /// data and adversary list. If the file is missing or unreadable, RealLoad's null is
        /// returned unlinked. In both cases this object changes only in that its Dirty flag is
        /// cleared.
        /// </summary>
        public Encounter Load()
        {
            return Load("Encounters/" + this.FileName);
        }

        public Encounter Load(string filePath)
        {
            Encounter enc;

            enc = RealLoad(filePath);
            if (enc != null)
            {
                enc.SetRefs(myData, this.myAdv);
                enc.Relink();
            }
            this.Dirty = false;
            return enc;
        }

        private Encounter RealLoad(string filePath)
        {
            Encounter enc;
            FileStream xmlstr = null;

            try
            {
                xmlstr = new FileStream(filePath, FileMode.Open);
                XmlTextReader xmlReader = new XmlTextReader(xmlstr);
                xmlReader.Normalization = false;
                // No external resources are resolved while the file is read.
                xmlReader.XmlResolver = null;
                XmlSerializer mySerializer = new XmlSerializer(typeof(Encounter),
                    new XmlRootAttribute("Encounter"));
                enc = (Encounter)mySerializer.Deserialize(xmlReader);
                xmlstr.Close();
            }
            catch
            {
                if (xmlstr != null) xmlstr.Close();
                return null;
            }

            return enc;
        }

        /// <summary>
        /// The order matters: rosters find groups and vehicles by key, so those two lists must be
        /// resolved and pruned first.
        /// </summary>
        public override void Relink()
        {
            RelinkEnc();
            RelinkVehicle();
            RelinkRoster();
        }

        /// <summary>
        /// Each group's AdvKey is looked up in the adversary list. Groups with no match are
        /// dropped, and nemesis groups are forced to a count of 1.
        /// </summary>
        internal void RelinkEnc()
        {
            List<EncGroup> delGroups = new List<EncGroup>();
            foreach (EncGroup eg in this.EncGroups)
            {
                eg.refAdv = myAdv.FindByKey(eg.AdvKey, false);
                if (eg.refAdv == null)
                    delGroups.Add(eg);
                else
                {
                    if (eg.refAdv.Type == Adversary.AdversaryType.Nemesis)
                        eg.Count = 1;
                }
            }

            // Removal waits until after the loop, because removing from a List while enumerating
            // it throws; the other Relink methods do the same.
            foreach (EncGroup eg in delGroups)
                this.EncGroups.Remove(eg);
        }

        internal void RelinkVehicle()
        {
            List<CharVehicle> delVehicles = new List<CharVehicle>();
            foreach (CharVehicle cveh in this.Vehicles)
            {
                // SetCharData runs first so that refVehicle can be resolved. A vehicle still
                // without one is dropped, and the rest rebuild their equipment.
                cveh.SetCharData(this.myData);
                if (cveh.refVehicle == null)
                    delVehicles.Add(cveh);
                else
                {
                    cveh.CreateAllEquipment();
                }
            }

            foreach (CharVehicle cveh in delVehicles)
                this.Vehicles.Remove(cveh);
        }

        /// <summary>
        /// Brings every roster back in line with the current groups and vehicles. Rosters whose
        /// vehicle is gone are dropped, a minion roster is rebuilt around its group, and each
        /// remaining position is checked. Finally, any vehicle without a roster gets an empty one.
        /// </summary>
        public void RelinkRoster()
        {
            List<EncRoster> delRosters = new List<EncRoster>();
            foreach (EncRoster ros in this.Rosters)
            {
                CharVehicle cveh = this.Vehicles.Find(vv => vv.Key == ros.CharVehKey);
                if (cveh == null)
                    delRosters.Add(ros);
                else
                {
                    ros.refCharVeh = cveh;
                    List<EncRosterPosition> delPositions = new List<EncRosterPosition>();
                    // A roster bound to a minion group is rebuilt from scratch. If that group no
                    // longer exists, the binding and all positions are cleared instead.
                    if (ros.MinEncGroupKey.Length > 0)
                    {
                        // Align roster to minion roster
                        EncGroup minEncGroup = this.EncGroups.Find(gg => gg.Key == ros.MinEncGroupKey);
                        if (minEncGroup == null)
                        {
                            ros.MinEncGroupKey = "";
                            ros.refMinEncGroup = null;
                            ros.Positions.Clear();
                        }
                        else
                        {
                            ros.refMinEncGroup = minEncGroup;

                            // Set up associated roster and remove all assigned minions from others
                            foreach (EncRoster otherRos in Rosters)
                            {
                                if (otherRos != ros)
                                {
                                    List<EncRosterPosition> actPos = new List<EncRosterPosition>();
                                    foreach (EncRosterPosition pos in otherRos.Positions)
                                        if (pos.EncGroupKey == ros.MinEncGroupKey)
                                            actPos.Add(pos);
                                    foreach (EncRosterPosition pos in actPos)
                                        otherRos.Positions.Remove(pos);
                                }
                            }

                            // So, now set up the minions to be the single pilot and weapon operators

                            ros.Positions.Clear();

                            // ros.Positions has just been cleared, so when ros is this vehicle's
                            // roster no weapon counts as taken and every weapon slot is returned.
                            List<EncRosterPosition> posList = AvailablePositions(cveh);

                            // If no position is keyed "PILOT", no pilot seat is assigned.
                            EncRosterPosition pilotPos = posList.Find(pp => pp.VehPosKey == "PILOT");

                            if (pilotPos != null)
                            {
                                pilotPos.refEncGroup = minEncGroup;
                                pilotPos.EncGroupKey = minEncGroup.Key;
                                // Index -1 seats the whole group rather than one member. It passes
                                // the count check below, since -1 is never greater than Count - 1
                                // for a count of 0 or more.
                                pilotPos.EncGroupAdvIndex = -1;

                                ros.Positions.Add(pilotPos);
                            }

                            List<EncRosterPosition> weaponPos = posList.FindAll(pp => pp.refVehPos.ForWeapon);
                            foreach (EncRosterPosition rpos in weaponPos)
                            {
                                rpos.refEncGroup = minEncGroup;
                                rpos.EncGroupKey = minEncGroup.Key;
                                rpos.EncGroupAdvIndex = -1;

                                ros.Positions.Add(rpos);
                            }
                        }
                    }

                    // System now should be aligned wih minion roster

                    // Finally check each roster position to make sure still valid (can reset later)
                    foreach (EncRosterPosition rpos in ros.Positions)
                    {
                        // A position is dropped when its group is gone or its member index is past
                        // the group's count (cutting Count from 4 to 2 drops indexes 2 and 3). It
                        // is also dropped when its vehicle position key is unknown or its weapon
                        // index is outside CurrentWeapons. Surviving positions get fresh links and
                        // their allowed actions rebuilt.
                        EncGroup egrp = this.EncGroups.Find(gg => gg.Key == rpos.EncGroupKey);
                        if (egrp == null)
                        {
                            delPositions.Add(rpos);
                            continue;
                        }
                        if (rpos.EncGroupAdvIndex > egrp.Count - 1)
                        {
                            delPositions.Add(rpos);
                            continue;
                        }
                        rpos.refEncGroup = egrp;
                        VehPosition vpos = myData.VehPositions.FindByKey(rpos.VehPosKey);
                        if (vpos == null)
                        {
                            delPositions.Add(rpos);
                            continue;
                        }
                        rpos.refVehPos = vpos;
                        rpos.AvailableActions = new List<VehAction>();
                        rpos.AvailableActions.Clear();
                        foreach (string act in vpos.Actions)
                        {
                            VehAction astr = myData.VehActions.FindByKey(act);
                            if ((astr != null) && (astr.Allowed(cveh.refVehicle)))
                                rpos.AvailableActions.Add(astr);
                        }

                        if (vpos.ForWeapon)
                        {
                            if ((rpos.VehWeaponIndex >= cveh.CurrentWeapons.Count) || (rpos.VehWeaponIndex < 0))
                            {
                                delPositions.Add(rpos);
                                continue;
                            }
                            rpos.Weapon = cveh.CurrentWeapons[rpos.VehWeaponIndex];
                        }
                    }

                    foreach (EncRosterPosition rpos in delPositions)
                        ros.Positions.Remove(rpos);
                }
            }

            foreach (EncRoster ros in delRosters)
                this.Rosters.Remove(ros);

            // Every vehicle ends up with a roster; a vehicle without one is given an empty roster.
            foreach (CharVehicle cveh in this.Vehicles)
            {
                EncRoster ros = Rosters.Find(rr => rr.CharVehKey == cveh.Key);
                if (ros == null)
                {
                    ros = new EncRoster();
                    ros.CharVehKey = cveh.Key;
                    ros.refCharVeh = cveh;
                    Rosters.Add(ros);
                }
            }
        }

        /// <summary>
        /// Resets the header fields and groups and picks a new file name; Vehicles and Rosters are
        /// left as they are. Dirty is cleared after ReCalc, so listeners hear of the change but the
        /// encounter starts clean.
        /// </summary>
        public void NewEncounter()
        {
            this.SetFileName();
            this.EncGroups = new List<EncGroup>();
            this.Name = "";
            this.Key = "";
            this.Description = "";
            this.Adventure = "";
            this.Campaign = "";
            this.Location = "";
            this.ReCalc();
            this.Dirty = false;
        }

        public override void ReCalc()
        {
            this.ChangeEncounter();
        }

        /// <summary>
        /// Vehicles are matched on Key, so one with the same key replaces the old entry and moves
        /// to the end of the list. RelinkRoster then prunes positions that no longer fit and gives
        /// a new vehicle its roster. No change event is raised.
        /// </summary>
        public void AddOrReplaceVehicle(CharVehicle cveh)
        {
            CharVehicle oldCveh = this.Vehicles.Find(vv => vv.Key == cveh.Key);

            if (oldCveh != null)
                Vehicles.Remove(oldCveh);

            this.Vehicles.Add(cveh);
            this.RelinkRoster();
        }

        public void RemoveVehicle(CharVehicle cveh)
        {
            CharVehicle oldCveh = this.Vehicles.Find(vv => vv.Key == cveh.Key);

            if (oldCveh != null)
                Vehicles.Remove(oldCveh);
            this.RelinkRoster();
        }

        /// <summary>
        /// asGroup is kept only for minions. A Count of 0 becomes 1, and any other value is stored
        /// as given. ReCalc then raises the change event; rosters are not relinked.
        /// </summary>
        public void AddGroup(Adversary adv, bool asGroup, bool asRival, int Count = 0)
        {
            EncGroup eg = new EncGroup();
            EncGroups.Add(eg);
            eg.asRival = asRival;
            eg.asGroup = (adv.Type == Adversary.AdversaryType.Minion ? asGroup : false);
            eg.Count = (Count == 0 ? 1 : Count);
            eg.AdvKey = adv.Key;
            eg.refAdv = adv;
            this.ReCalc();
        }

        /// <summary>
        /// RelinkRoster drops the positions that pointed at the group and unbinds a minion roster
        /// built around it.
        /// </summary>
        public void RemoveGroup(EncGroup eg)
        {
            EncGroups.Remove(eg);
            RelinkRoster();
        }

        /// <summary>
        /// Lists every group member not already seated in another roster. Example: a group of 3
        /// yields indexes 0, 1 and 2; if another roster seats index 1, indexes 0 and 2 remain. A
        /// whole-group seat (index -1) matches no entry, so a group bound to another minion roster
        /// is removed in full by the IsMinion step.
        /// </summary>
        public List<EncRosterAdversary> AvailableAdversaries(EncRoster testRoster)
        {
            List<EncRosterAdversary> res = new List<EncRosterAdversary>();

            foreach (EncGroup eg in EncGroups)
            {
                for (int i = 0; i < eg.Count; i++)
                {
                    EncRosterAdversary ead = new EncRosterAdversary();
                    ead.Group = eg;
                    ead.Index = i;
                    res.Add(ead);
                }
            }

            foreach (EncRoster ros in Rosters)
            {
                // Ignore our current target roster
                if (ros != testRoster)
                {
                    foreach (EncRosterPosition pos in ros.Positions)
                    {
                        // Each seated position removes at most one entry.
                        EncRosterAdversary ead = res.Find(aa => (aa.Group == pos.refEncGroup) && (aa.Index == pos.EncGroupAdvIndex));
                        if (ead != null)
                            res.Remove(ead);
                    }
                    if (ros.IsMinion)
                        res.RemoveAll(aa => aa.Group == ros.refMinEncGroup);
                }
            }
            return (res);
        }

        /// <summary>
        /// Builds candidate seats on a vehicle from every position defined in the shared data,
        /// keeping only the actions the vehicle allows. A non-weapon position is offered only if it
        /// has an allowed action. A weapon position is offered once for each current weapon not yet
        /// seated in this vehicle's roster, whatever position type seats it.
        /// </summary>
        public List<EncRosterPosition> AvailablePositions(CharVehicle cveh)
        {
            List<EncRosterPosition> res = new List<EncRosterPosition>();

            foreach (VehPosition vpos in myData.VehPositions)
            {
                EncRosterPosition rpos = new EncRosterPosition();
                rpos.refVehPos = vpos;
                rpos.VehPosKey = vpos.Key;
                foreach (string act in vpos.Actions)
                {
                    VehAction astr = myData.VehActions.FindByKey(act);
                    if ((astr != null) && (astr.Allowed(cveh.refVehicle)))
                        rpos.AvailableActions.Add(astr);
                }
                if (vpos.ForWeapon)
                {
                    int i = 0;
                    foreach (CharVehicleWeapon cvweap in cveh.CurrentWeapons)
                    {
                        bool matched = false;
                        EncRoster testRoster = Rosters.Find(rr => rr.CharVehKey == cveh.Key);
                        if (testRoster == null)
                            matched = true;
                        else
                        {
                            // A weapon counts as taken only if the same weapon object sits at the
                            // same index. Example: with two weapons and index 0 already seated,
                            // each weapon position yields one candidate, for index 1.
                            EncRosterPosition testpos = testRoster.Positions.Find(pp => (pp.Weapon == cvweap) && (pp.VehWeaponIndex == i));
                            if (testpos == null)
                                matched = true;
                        }
                        if (matched)
                        {
                            EncRosterPosition newpos = rpos.Clone();
                            newpos.Weapon = cvweap;
                            newpos.VehWeaponIndex = i;
                            res.Add(newpos);
                        }
                        i++;
                    }
                }
                else if (rpos.AvailableActions.Count > 0)
                    res.Add(rpos);


            }

            return (res);
        }
    }
}
