/*
 * Derives a character's signature-vehicle abilities from its talents and applies them to vehicles
 * as an attachment keyed "RIGGER". Recalc totals the talents into custRigger and MaxSilhouette,
 * clears a chosen vehicle or weapon that no longer qualifies, then moves or reapplies the
 * attachment; SetSigVehicle and SetSigVehicleAttachment build on it. Candidate vehicles come from
 * a GroupListLoader set through UpdateLoader and are cached in a static list shared by every
 * instance, which is emptied when the loader reports an outside change. Without a loader, most
 * members return early or empty.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using System.Xml.Serialization;

namespace SWCharGen
{
	[Serializable]
	public class CharRigger
	{
		/// <summary>
		/// Recomputed by Recalc; at 0 a chosen vehicle is not checked against any size limit.
		/// </summary>
		public int MaxSilhouette = 0;
		public string VehicleKey = "";
		/// <summary>
		/// -1 means no weapon is chosen; Recalc resets it when no current weapon qualifies or
		/// weapon choice is not granted.
		/// </summary>
		public int WeaponIndex = -1;
		[XmlIgnore]
		public Character parent;
		public Rigger custRigger = new Rigger();
		[NonSerialized]
		private GroupListLoader grload = null;

		public CharRigger() { }
		~CharRigger() { MyGlobals.Collect(); }
		public CharRigger(Character parent)
		{
			this.parent = parent;
		}
		[XmlIgnore]
		public List<RiggerVeh> allVehicles { get { if(_vlist.Count==0)
				{
					if (CheckGrLoad())
						_vlist = GetVehicleList();
					else
						_vlist = new List<RiggerVeh>();
				}
				var rc = (from vv in _vlist.ToList() where vv.FromPCKey != parent.Key select vv).ToList();
				if (parent != null)
				{
					foreach (var cv in parent.Vehicles)
					{
						rc.Add(new RiggerVeh(cv, cv.ToString()));
					}
				}
				return rc; } }
		public GroupListLoader GetGroupLoader()
		{
			return grload;
		}
		[XmlIgnore]
		public CharVehicle SigVehicle
		{
			get
			{
				if (!CheckGrLoad()) return null;
				var vc = allVehicles.Find(vv=>vv.cveh.Key==this.VehicleKey);
				if (vc != null) return vc.cveh;
				return null;
			}
		}
		public CharVehicle GetVehicle(string key)
		{
			var vc = allVehicles.Find(vv => vv.cveh.Key == key);
			if (vc != null) return vc.cveh;
			return null;
		}
		/// <summary>
		/// Base silhouette comes from the last talent that sets one, not a sum, while SilhouetteAdd
		/// is summed times ranks, with rank 0 counting as 1. For example, a base of 2 plus an add
		/// of 1 at rank 3 gives 5. Base and weapon mods merge by Key with their counts scaled the
		/// same way.
		/// </summary>
		public void Recalc()
		{
			custRigger = new Rigger();
			int baseSil = 0;
			int bonusSil = 0;
			foreach (var ct in parent.Talents)
			{
				var r = ct.refTalent.Rigger;
				if (r.SilhouetteBase > 0)
					baseSil = r.SilhouetteBase;
				if (r.SilhouetteAdd > 0)
					bonusSil += r.SilhouetteAdd * (ct.Ranks > 0 ? ct.Ranks : 1);
				if (r.ChooseVehicle)
					custRigger.ChooseVehicle = true;
				if (r.ChooseWeapon)
					custRigger.ChooseWeapon = true;
				foreach (var idi in r.BaseMods)
				{
					var i = custRigger.BaseMods.Find(mm => (mm.Key == idi.Key));
					if(i == null)
					{
						i = idi.Clone();
						if (ct.Ranks > 0)
							i.Count = idi.Count * ct.Ranks;
						else
							i.Count = idi.Count;
						custRigger.BaseMods.Add(i);
					}
					else
					{
						if (ct.Ranks > 0)
							i.Count = i.Count + (idi.Count * ct.Ranks);
						else
							i.Count = i.Count + idi.Count;
					}
				}
				foreach (var idi in r.WeaponMods)
				{
					var i = custRigger.WeaponMods.Find(mm => (mm.Key == idi.Key));
					if (i == null)
					{
						i = idi.Clone();
						if (ct.Ranks > 0)
							i.Count = idi.Count * ct.Ranks;
						else
							i.Count = idi.Count;
						custRigger.WeaponMods.Add(i);
					}
					else
					{
						if (ct.Ranks > 0)
							i.Count = i.Count + (idi.Count * ct.Ranks);
						else
							i.Count = i.Count + idi.Count;
					}
				}
			}
			MaxSilhouette = baseSil + bonusSil;
			if (CheckGrLoad())
			{
				string priorKey = VehicleKey;
				// With a nonzero limit, a vehicle that is no longer listed or is larger than
				// MaxSilhouette is cleared and SigVehicleRemoved is raised.
				if (this.MaxSilhouette > 0 && this.VehicleKey.Length > 0)
				{
					var cv = allVehicles.Find(vv=>vv.cveh.Key==VehicleKey);
					if (cv == null)
					{
						this.VehicleKey = "";
						if(SigVehicleRemoved!=null)
							SigVehicleRemoved(this);
					}
					else if(cv.cveh.Attributes.Silhouette.FinalRank>MaxSilhouette)
					{
						this.VehicleKey = "";
						if (SigVehicleRemoved != null)
							SigVehicleRemoved(this);
					}
				}
				var cveh = this.SigVehicle;
				if(cveh!=null)
				{
					if (!CheckWeapons(cveh))
						this.WeaponIndex = -1;
				}
				// Talents that no longer grant a vehicle or weapon choice clear the selection even
				// when it passed the checks above.
				if (!custRigger.ChooseVehicle)
					this.VehicleKey = "";
				if (!custRigger.ChooseWeapon)
					this.WeaponIndex = -1;
				// priorKey was captured before any clearing. If the key changed, the old vehicle
				// loses its RIGGER attachment and the method returns at once; otherwise the
				// current vehicle's attachment is rebuilt.
				if (priorKey.Length > 0 && this.VehicleKey != priorKey)
				{
					CharVehicle cv = GetVehicle(priorKey);
					if (cv != null)
					{
						var a = cv.PurchasedAttachments.Find(aa => aa.AttachKey == "RIGGER");
						if (a != null)
						{
							cv.RemoveAttachment(a.refAttach);
							cv.ReCalc();
							return;
						}
					}
				}
				else if(this.VehicleKey.Length > 0 && cveh!=null)
				{
					SetSigVehicleAttachment(cveh);
				}
			}
		}
		/// <summary>
		/// True when some current weapon has every quality key in custRigger.WeaponMods, so empty
		/// WeaponMods passes any vehicle that has a weapon. Exists stops at the first match, so
		/// weapList receives at most one weapon.
		/// </summary>
		private bool CheckWeapons(CharVehicle cveh, List<CharVehicleWeapon> weapList = null)
		{
			return cveh.CurrentWeapons.Exists(cvw =>
			{
				bool rc = true;
				foreach (var idi in custRigger.WeaponMods)
				{
					if (!cvw.Properties.Qualities.Exists(qq => qq.Key == idi.Key))
					{
						rc = false;
						break;
					}
				}
				if (rc && weapList != null)
					weapList.Add(cvw);
				return rc;
			});
		}
		private bool CheckGrLoad()
		{
			if (grload == null)
				return false;
			return true;
		}
		/// <summary>
		/// Unsubscribes from the old loader before switching, so only the current loader can empty
		/// the cache.
		/// </summary>
		public void UpdateLoader(GroupListLoader newLoader)
		{
			if (grload != null)
				grload.OutsideChange -= grload_OutsideChange;
			grload = newLoader;
			if (grload != null)
				grload.OutsideChange += grload_OutsideChange;
		}
		public void SetSigVehicleAttachments()
		{
			foreach (var rv in allVehicles)
			{
				CharVehicle cv = rv.cveh;
				SetSigVehicleAttachment(cv);
			}
		}
		public void RenameSignatureVehicleAttachment()
		{
			if(CheckGrLoad())
			{
				var cv = this.parent.Vehicles.Find(vv => vv.Key == this.VehicleKey);
				if (cv != null)
				{
					var a = cv.PurchasedAttachments.Find(aa => aa.AttachKey == "RIGGER");
					if (a != null)
						NameSigVehAttach(a.refAttach);
				}
			}
		}
		/// <summary>
		/// Any existing RIGGER attachment is removed and the vehicle recalculated first, so mods do
		/// not stack. For this character's chosen vehicle the mods come from custRigger; otherwise
		/// they come from the first character display whose RiggedVehicleKey names the vehicle, and
		/// with no match the vehicle gets no attachment. Weapon mod counts are added only to
		/// qualities the weapons already have.
		/// </summary>
		public void SetSigVehicleAttachment(CharVehicle cveh)
		{
			if (!CheckGrLoad()) return;
			var a = cveh.PurchasedAttachments.Find(aa => aa.AttachKey == "RIGGER");
			if (a != null)
				cveh.RemoveAttachment(a.refAttach);
			cveh.ReCalc();
			CharacterDisplay cd = null;
			if (cveh.Key == this.VehicleKey)
			{
				cd = new CharacterDisplay();
				cd.RiggedMods = custRigger.BaseMods.ToList();
			}
			else
				cd = grload.AllChars.DisplayList.Find(cc => cc.RiggedVehicleKey == cveh.Key);
			if (cd != null)
			{
				ItemAttachment ia = new ItemAttachment();
				ia.Key = "RIGGER";
				NameSigVehAttach(ia);
				foreach (var mod in cd.RiggedMods)
				{
					ia.BaseMods.Add(mod.Clone());
				}
				cveh.PurchaseAttachment(ia);
				cveh.ReCalc();
				if(custRigger.ChooseWeapon)
				{
					foreach (var cvw in cveh.WeaponGroups)
					{
						CharVehicleWeapon cvw2 = cvw.BaseWeapon;
						foreach(var idi in custRigger.WeaponMods)
						{
							var idi2 = cvw2.Properties.Qualities.Find(qq => qq.Key == idi.Key);
							if(idi2!=null)
								idi2.Count += idi.Count;
						}
					}
					foreach(var cvw in cveh.CurrentWeapons)
					{
						foreach (var idi in custRigger.WeaponMods)
						{
							var idi2 = cvw.Properties.Qualities.Find(qq => qq.Key == idi.Key);
							if (idi2!=null)
								idi2.Count += idi.Count;
						}
					}
				}
			}
		}
		private void NameSigVehAttach(ItemAttachment ia)
		{
			if (parent.Description.CharName.Length > 0)
				ia.Name = tr("SigVehAttachName", "{0}'s Signature Vehicle", parent.Description.CharName);
			else
				ia.Name = tr("SigVehAttachNameUnk", "Signature Vehicle");
			ia.Description = tr("SigVehAttachDesc", "[H3]{0}[h3]The vehicle will be modified with the selected Signature Vehicle talents.", ia.Name);
		}
		/// <summary>
		/// Recalc may clear the new key when the vehicle is too large or the choice is not granted,
		/// so the attachment is applied only if the key survives.
		/// </summary>
		public void SetSigVehicle(CharVehicle cveh)
		{
			//Remove the attachment from the prior SigVehicle
			CharVehicle prior = this.parent.Vehicles.Find(vv => vv.Key == this.VehicleKey);
			if(prior!=null)
			{
				var a = prior.PurchasedAttachments.Find(aa => aa.AttachKey == "RIGGER");
				if (a != null)
					prior.RemoveAttachment(a.refAttach);
				prior.ReCalc();
			}
			this.VehicleKey = cveh.Key;
			this.Recalc();
			if(this.VehicleKey.Length>0 && cveh.Key==this.VehicleKey)
				this.SetSigVehicleAttachment(cveh);
		}
		/// <summary>
		/// Keeps VehicleKey, changes only the weapon index, and passes cveh to
		/// SetSigVehicleAttachment whatever its key.
		/// </summary>
		public void SetSigVehicle(CharVehicle cveh, int index)
		{
			//Remove the attachment from the prior SigVehicle
			CharVehicle prior = this.parent.Vehicles.Find(vv => vv.Key == this.VehicleKey);
			if(prior!=null)
			{
				var a = prior.PurchasedAttachments.Find(aa => aa.AttachKey == "RIGGER");
				if (a != null)
					prior.RemoveAttachment(a.refAttach);
			}
			this.WeaponIndex = index;
			this.Recalc();
			this.SetSigVehicleAttachment(cveh);
		}
		public void NewCharVehicle(CharVehicle cveh)
		{
			//Not currently used
		}
		public void RemoveCharVehicle(CharVehicle cveh)
		{
			if(!CheckGrLoad()) return;
			if(allVehicles.Exists(vv=>vv.cveh.Key==cveh.Key))
			{
				allVehicles.Remove(allVehicles.Find(vv => vv.cveh.Key == cveh.Key));
				Recalc();
			}
		}

		static List<RiggerVeh> _vlist = new List<RiggerVeh>();
		/// <summary>
		/// Gathers vehicles from every character display that has vehicles, keeping the first
		/// vehicle per key, then group vehicles that have a refItem. Each vehicle is bound to this
		/// character's data, and each loaded character has its vehicle list cleared and is disposed
		/// once its vehicles are taken.
		/// </summary>
		private List<RiggerVeh> GetVehicleList()
		{
			var rc = new List<RiggerVeh>();
			if (grload == null)
				return rc;
			int cVehsFound = 0;
			foreach (var cd in grload.AllChars.DisplayList)
			{
				if (cd.HasVehicles)
				{
					cVehsFound++;
					var ch = grload.AllChars.FindByKey(cd.Key, true);
					if (ch != null)
					{
						foreach (var cveh in ch.Vehicles)
						{
							string s = tr("FromPC", "{0} (From PC \"{1}\")");
							if (rc.Exists(vv => vv.cveh.Key == cveh.Key))
								continue;
							cveh.SetCharData(this.parent.myData);
							s = string.Format(s, cveh.ToString(), cd.Name);
							rc.Add(new RiggerVeh(cveh, s, cd.Key, true));
						}
						ch.Vehicles.Clear();
						ch.Dispose();
					}
				}
			}
			foreach (var gd in grload.DisplayList)
			{
				if (gd.HasVehicles)
				{
					var g = grload.FindByKey(gd.Key, true);
					foreach (var cv in g.Vehicles)
					{
						cv.SetCharData(this.parent.myData);
						if (cv.refItem != null)
						{
							string s = tr("FromGroup", "{0} (From Group \"{1}\")", cv.ToString(), g.Name);
							rc.Add(new RiggerVeh(cv, s, g.Key, false));
						}
					}
				}
			}
			MyGlobals.Collect();
			return rc;
		}
		public delegate void SigVehicleRemovedEventHandler(object sender);
		[field: NonSerialized]
		public event SigVehicleRemovedEventHandler SigVehicleRemoved;

		/// <summary>
		/// Emptying the shared cache makes the next allVehicles read reload from the loader.
		/// </summary>
		private void grload_OutsideChange(object sender, OutsideChangeEventArgs e)
		{
			_vlist = new List<RiggerVeh>();
			if (GroupChanged != null)
				GroupChanged(this, e);
		}
		[field: NonSerialized]
		public event OutsideChangeDelegate GroupChanged;
		private string tr(string name, string defaultText = "", params object[] args)
		{
			return MySettings.CurrentTranslate.Translate("CharRigger", name, defaultText, args);
		}
	}
	[Serializable]
	public class RiggerVeh
	{
		[XmlIgnore]
		public CharVehicle cveh;
		[DefaultValue("")]
		public string Description = "";
		[DefaultValue("")]
		public string FromPCKey = "";
		[DefaultValue("")]
		public string FromGroupKey = "";
		public RiggerVeh(CharVehicle cveh, string desc)
		{
			this.cveh = cveh;
			this.Description = desc;
		}
		/// <summary>
		/// The flag decides whether key is recorded as a character or a group source; the
		/// two-argument constructor leaves both empty, as used for this character's own vehicles.
		/// </summary>
		public RiggerVeh(CharVehicle cveh, string desc, string key, bool FromPC)
		{
			this.cveh = cveh;
			this.Description = desc;
			if (FromPC)
				this.FromPCKey = key;
			else
				this.FromGroupKey = key;
		}
		public override string ToString()
		{
			return this.Description;
		}
	}
}
