/*
 * Holds helper code for the data editor form. CreateUniqueKey gives a new custom item a key made
 * of a type-specific prefix and the lowest free counter in the matching CustDataAll collection.
 * SetParent moves a control into another container without changing where it appears on screen. tr
 * looks up translated text under this form's name. Dispose releases the designer's components
 * before the base form.
 */
using Ionic.Zip;
using System;
using System.Drawing;
using System.Windows.Forms;

namespace SWCharGen
{
	public partial class frmSWDataEditMain : DpiForm
	{
		/// <summary>
		/// Tests the item's runtime type in a fixed order and returns as soon as one test matches,
		/// so an item that passes more than one test gets the prefix of the first. Returns an empty
		/// string when no test matches.
		/// </summary>
		String CreateUniqueKey(DataItem item)
		{
			// Numbering starts at 1, so a generated key never ends in 0.
			int count = 1;
			if (item is Weapon)
			{
				// The lambda captures count itself, so each Find checks the current candidate. For
				// example, if USERWEAP1 and USERWEAP2 already exist, count goes 1, 2, 3 and the
				// result is USERWEAP3. Because it keeps the lowest free number, a gap left by a
				// removed key is filled again.
				while (CustDataAll.Weapons.Find((Weapon ww) => { return ww.Key == "USERWEAP" + count.ToString(); }) != null)
				{
					count++;
				}
				return "USERWEAP" + count.ToString();
			}
			if (item is BaseOfOperation)
			{
				// The other branches use the same probe-and-increment loop, each against its own
				// collection and prefix.
				while (CustDataAll.BaseOfOperations.Find((BaseOfOperation ww) => { return ww.Key == "USERBASE" + count.ToString(); }) != null)
				{
					count++;
				}
				return "USERBASE" + count.ToString();
			}
			if (item is BaseFocus)
			{
				while (CustDataAll.BaseFoci.Find((BaseFocus ww) => { return ww.Key == "USERFOCUS" + count.ToString(); }) != null)
				{
					count++;
				}
				return "USERFOCUS" + count.ToString();
			}
			if (item is BaseUpgrade)
			{
				while (CustDataAll.BaseUpgrades.Find((BaseUpgrade ww) => { return ww.Key == "USERBASEUP" + count.ToString(); }) != null)
				{
					count++;
				}
				return "USERBASEUP" + count.ToString();
			}
			if (item is CraftDroidTrait)
			{
				while (CustDataAll.CraftDroidTraits.Find((CraftDroidTrait ww) => { return ww.Key == "USERDRTRAIT" + count.ToString(); }) != null)
				{
					count++;
				}
				return "USERDRTRAIT" + count.ToString();
			}
			if (item is Vehicle)
			{
				while (CustDataAll.Vehicles.Find((Vehicle ww) => { return ww.Key == "USERVEHICLE" + count.ToString(); }) != null)
				{
					count++;
				}
				return "USERVEHICLE" + count.ToString();
			}
			if (item is Armor)
			{
				while (CustDataAll.Armor.Find((Armor ww) => { return ww.Key == "USERARMOR" + count.ToString(); }) != null)
				{
					count++;
				}
				return "USERARMOR" + count.ToString();
			}
			if (item is Species)
			{
				while (CustDataAll.Species.Find((Species ww) => { return ww.Key == "USERSPECIES" + count.ToString(); }) != null)
				{
					count++;
				}
				return "USERSPECIES" + count.ToString();
			}
			if (item is Obligation)
			{
				while (CustDataAll.Obligations.Find((Obligation ww) => { return ww.Key == "USEROBLIG" + count.ToString(); }) != null)
				{
					count++;
				}
				return "USEROBLIG" + count.ToString();
			}
			if (item is Duty)
			{
				while (CustDataAll.Duties.Find((Duty ww) => { return ww.Key == "USERDUTY" + count.ToString(); }) != null)
				{
					count++;
				}
				return "USERDUTY" + count.ToString();
			}
			if (item is Skill)
			{
				while (CustDataAll.Skills.Find((Skill ww) => { return ww.Key == "USERSKILL" + count.ToString(); }) != null)
				{
					count++;
				}
				return "USERSKILL" + count.ToString();
			}
			if (item is Class)
			{
				while (CustDataAll.Classes.Find((Class ww) => { return ww.Key == "USERCLASS" + count.ToString(); }) != null)
				{
					count++;
				}
				return "USERCLASS" + count.ToString();
			}
			if (item is Hook)
			{
				while (CustDataAll.Hooks.Find((Hook ww) => { return ww.Key == "USERHOOK" + count.ToString(); }) != null)
				{
					count++;
				}
				return "USERHOOK" + count.ToString();
			}
			if (item is Attitude)
			{
				while (CustDataAll.Attitudes.Find((Attitude ww) => { return ww.Key == "USERATTITUDE" + count.ToString(); }) != null)
				{
					count++;
				}
				return "USERATTITUDE" + count.ToString();
			}
			if (item is Specialization)
			{
				while (CustDataAll.Specializations.Find((Specialization ww) => { return ww.Key == "USERSPECIAL" + count.ToString(); }) != null)
				{
					count++;
				}
				return "USERSPECIAL" + count.ToString();
			}
			if (item is Career)
			{
				while (CustDataAll.Careers.Find((Career ww) => { return ww.Key == "USERCAREER" + count.ToString(); }) != null)
				{
					count++;
				}
				return "USERCAREER" + count.ToString();
			}
			if (item is Reward)
			{
				while (CustDataAll.Rewards.Find((Reward ww) => { return ww.Key == "USERREWARD" + count.ToString(); }) != null)
				{
					count++;
				}
				return "USERREWARD" + count.ToString();
			}
			if (item is Talent)
			{
				while (CustDataAll.Talents.Find((Talent ww) => { return ww.Key == "USERTALENT" + count.ToString(); }) != null)
				{
					count++;
				}
				return "USERTALENT" + count.ToString();
			}
			if (item is Motivation)
			{
				while (CustDataAll.Motivations.Find((Motivation ww) => { return ww.Key == "USERMOT" + count.ToString(); }) != null)
				{
					count++;
				}
				return "USERMOT" + count.ToString();
			}
			if (item is ForcePower)
			{
				while (CustDataAll.ForcePowers.Find((ForcePower ww) => { return ww.Key == "USERFP" + count.ToString(); }) != null)
				{
					count++;
				}
				return "USERFP" + count.ToString();
			}
			if (item is ForceAbility)
			{
				while (CustDataAll.ForceAbilities.Find((ForceAbility ww) => { return ww.Key == "USERFA" + count.ToString(); }) != null)
				{
					count++;
				}
				return "USERFA" + count.ToString();
			}
			if (item is VehAction)
			{
				while (CustDataAll.VehActions.Find((VehAction ww) => { return ww.Key == "USERVA" + count.ToString(); }) != null)
				{
					count++;
				}
				return "USERVA" + count.ToString();
			}
			if (item is VehPosition)
			{
				while (CustDataAll.VehPositions.Find((VehPosition ww) => { return ww.Key == "USERVP" + count.ToString(); }) != null)
				{
					count++;
				}
				return "USERVP" + count.ToString();
			}
			if (item is SigAbility)
			{
				while (CustDataAll.SigAbilities.Find((SigAbility ww) => { return ww.Key == "USERSIGAB" + count.ToString(); }) != null)
				{
					count++;
				}
				return "USERSIGAB" + count.ToString();
			}
			if (item is SigAbilityNode)
			{
				while (CustDataAll.SigAbilityNodes.Find((SigAbilityNode ww) => { return ww.Key == "USERSIGABNODE" + count.ToString(); }) != null)
				{
					count++;
				}
				return "USERSIGABNODE" + count.ToString();
			}
			if (item is ItemAttachment)
			{
				while (CustDataAll.ItemAttachments.Find((ItemAttachment ww) => { return ww.Key == "USERATTACH" + count.ToString(); }) != null)
				{
					count++;
				}
				return "USERATTACH" + count.ToString();
			}
			if (item is Gear)
			{
				while (CustDataAll.Gear.Find((Gear ww) => { return ww.Key == "USERGEAR" + count.ToString(); }) != null)
				{
					count++;
				}
				return "USERGEAR" + count.ToString();
			}

			// Callers get an empty string, not an exception, for an unmatched type.
			return "";
		}

		/// <summary>
		/// Requires child to already have a parent, since its current location is read relative to
		/// that parent.
		/// </summary>
		public void SetParent(Control child, Control parent)
		{
			// Location is relative to the old parent, so it is first turned into screen
			// coordinates and then into the new parent's client coordinates. Reusing the old
			// Location unchanged would shift the control by the offset between the two containers.
			Point p = child.Parent.PointToScreen(child.Location);
			p = parent.PointToClient(p);
			// Parent is set before Location because Location is read relative to whatever parent
			// the control has at that moment.
			child.Parent = parent;
			child.Location = p;
			try
			{
				// Windows Forms controls that do not support a transparent background throw here.
				// The empty catch leaves their BackColor unchanged and lets the move finish.
				child.BackColor = Color.Transparent;
			}
			catch { }
			// Puts the moved control on top of its new siblings so they do not hide it.
			child.BringToFront();
		}

		/// <summary>
		/// Passes this form's name as the lookup section, together with the default text and format
		/// arguments, to the current translator.
		/// </summary>
		private String tr(String name, String defaultText = "", params object[] args)
		{
			return MySettings.CurrentTranslate.Translate("frmSWDataEditMain", name, defaultText, args);
		}

		protected override void Dispose(bool disposing)
		{
			// components is only created when the designer adds components that need disposing, so
			// it can be null. It is disposed only for an explicit Dispose call, not during
			// finalization.
			if (disposing && (components != null))
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}
	}
}
