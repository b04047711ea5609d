/*
 * Runs the campaign-resource tab of the group form. Picking a campaign shows one of three panels,
 * and that panel's radio buttons and combo boxes write the resource type and key onto MyGroup and
 * show a description. The validate button then checks that the group really owns the chosen ship,
 * squadron, base or holocron, and offers to add it if not. The campaign handler sets each combo
 * before its radio, because the radio handler reads the combo's value when it fires.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
	public partial class frmAddGroup : SWCharGen.DpiForm
	{
		#region Event Handlers

		/// <summary>
		/// Branches on campaign, then on resource type. A branch that warns, adds something or is
		/// declined returns early, so the "valid" message only appears on paths that reach a break.
		/// Type and campaign pairs with no case here, such as Mentor, also count as valid.
		/// </summary>
		private void btnResVal_Click(object sender, EventArgs e)
		{
			switch (MyGroup.ResCampaign)
			{
				case Group.CampaignType.EotE:
					switch (MyGroup.ResType)
					{
						case Group.ResourceType.Ship:
							// An empty key means no ship was picked in the combo, so this warns
							// and stops without reporting validity.
							if (MyGroup.ResShipEotEKey.Length == 0)
							{
								MessageBox.Show(tr("NoStar", "You haven't selected a starship for the group."), tr("NoStar", "No Starship"),
								                MessageBoxButtons.OK, MessageBoxIcon.Warning);
								return;
							}
							// A vehicle matches on its reference vehicle key, so any one vehicle
							// of that type is enough.
							CharVehicle myVeh = MyGroup.Vehicles.Find(vv => vv.refVehicle.Key == MyGroup.ResShipEotEKey);
							if (myVeh == null)
							{
								// The reference vehicle is looked up here only to put its name in
								// the prompt.
								Vehicle refVeh = myData.Vehicles.FindByKey(MyGroup.ResShipEotEKey);
								if (MessageBox.Show(tr("AddStar", "The \"{0}\" starship isn't part of your group.  Would you like to add it to the group?", refVeh.Name), tr("AddStarTitle", "Add Starship"),
									MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
								{
									// The new vehicle is built from the stored key and named after
									// the group. The method returns after adding it, so a further
									// click is what shows the valid message.
									myVeh = new CharVehicle();
									myVeh.ItemKey = MyGroup.ResShipEotEKey;
									myVeh.SetCharData(myData);
									myVeh.Name = tr("GrStar", "{0}'s Starship", MyGroup.Name);
									myVeh.Notes = tr("GrStarNote", "The {0} started their adventures in this starship.", MyGroup.Name);

									MyGroup.Vehicles.Add(myVeh);
									UpdateVehicles();
									return;
								}
								else
									return;
							}
							break;
						case Group.ResourceType.Base:
							// For this campaign any base in Bases counts. Creation is offered only
							// when the group has none.
							CharBase myB = null;
							if (MyGroup.Bases.Count == 0)
							{
								if (MessageBox.Show(tr("AddHome", "You currently don't have a homestead or business as part of your group.  Add it now?"), tr("AddHomeTitle", "Add Homestead/Business"),
									MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
								{
									return;
								}
								using (frmCreateBase myNB = new frmCreateBase())
								{
									// CreateBase takes these two values by ref, and their results
									// are not used afterwards.
									int junk1 = -1;
									int junk2 = 0;
									myB = myNB.CreateBase(myData, ref junk1, ref junk2, this.Parent);
									if (myB != null)
									{
										// The new base joins the group before it is edited, so the
										// edited copy goes through AddOrReplaceBase below.
										MyGroup.Bases.Add(myB);
										UpdateBases();
									}
								}
								if (myB != null)
								{
									using (frmEditBase myEB = new frmEditBase())
									{
										// Credits are passed as a copy by ref, and whatever
										// GetBase writes back to tempCred is not applied to the
										// group here.
										int tempCred = MyGroup.Credits;
										int sizeChange = 0;
										CharBase myNB = myEB.GetBase(myData, myB, MyGroup, advLoad, groupLoad, ref tempCred, ref sizeChange, parent);
										if (myNB != null)
										{
											MyGroup.AddOrReplaceBase(myNB);
											// Only a positive size change raises the base's
											// obligation size. For example, sizeChange 2 adds 2 to
											// it, while zero or a negative value leaves it alone.
											if (sizeChange > 0)
											{
												MyGroup.GetBaseObligation(myNB).Size += sizeChange;
											}
										}
									}
									MyGlobals.Collect();
									UpdateBases();
									UpdateSumm();
								}
								// Returns whether or not a base was made, so the valid message is
								// skipped on this path.
								return;
							}
							break;
					}
					break;
				case Group.CampaignType.AoR:
					switch (MyGroup.ResType)
					{
						// The key is forced to "T4A" before the lookup, overriding any value
						// stored earlier.
						case Group.ResourceType.Ship:
							// For now, only allow Lambda-class shuttles as a campaign resource
							MyGroup.ResShipAoRKey = "T4A";

							CharVehicle myVeh = MyGroup.Vehicles.Find(vv => vv.refVehicle.Key == MyGroup.ResShipAoRKey);
							if (myVeh == null)
							{
								if (MessageBox.Show(tr("AddShut", "A commandeered Lambda-class shuttle isn't part of your group.  Would you like to add it to the group?"), tr("AddShutTitle", "Add Shuttle"),
									MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
								{
									myVeh = new CharVehicle();
									myVeh.ItemKey = MyGroup.ResShipAoRKey;
									myVeh.SetCharData(myData);
									myVeh.Name = tr("GrShut", "Commandeered Shuttle");
									myVeh.Notes = tr("GrShutNote", "The {0} started their Rebellion career in this shuttle.", MyGroup.Name);

									MyGroup.Vehicles.Add(myVeh);
									UpdateVehicles();
									return;
								}
								else
									return;
							}
							break;
						case Group.ResourceType.Squad:
							MyGroup.ResShipAoRKey = "BTLS3";

							// The squadron needs one vehicle of this key per entry in CharInfos,
							// so every match is counted.
							List<CharVehicle> myVs = MyGroup.Vehicles.FindAll(vv => vv.refVehicle.Key == MyGroup.ResShipAoRKey);
							if (myVs.Count == 0)
							{
								if (MessageBox.Show(tr("AddYWing", "You currently don't have a Y-Wing squadron as part of your group.  Add it now?"), tr("AddYWingTitle", "Add Squadron"),
									MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
								{
									return;
								}
							}
							else if (myVs.Count < MyGroup.CharInfos.Count)
							{
								if (MessageBox.Show(tr("AddMoreY", "Your Y-Wing squadron is a little light.  Add additional Y-Wings now?"), tr("AddMoreYTitle", "Add More Y-Wings"),
									MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
								{
									return;
								}
							}
							else
								break;

							// Numbering continues after the existing vehicles. With 2 Y-Wings and
							// 5 characters, vehicles 3, 4 and 5 are added and named "<group> 3"
							// through "<group> 5". With none, 1 through N are added.
							for (int i = myVs.Count + 1; i <= MyGroup.CharInfos.Count; i++)
							{
								CharVehicle newVeh = new CharVehicle();
								newVeh.ItemKey = "BTLS3";
								newVeh.SetCharData(myData);
								newVeh.Name = tr("GrYWing", "{0} {1}", MyGroup.Name, i.ToString());
								newVeh.Notes = tr("GrYWingNote", "Part of {0} Squadron", MyGroup.Name);

								MyGroup.Vehicles.Add(newVeh);
							}
							UpdateVehicles();
							// Returns after adding, so the valid message is not shown on this
							// click.
							return;

						case Group.ResourceType.Base:
							CharBase myB = null;
							// Only bases whose reference key is "REBELBASE" count here, so other
							// bases do not satisfy this campaign.
							if (MyGroup.Bases.FindAll(bb => bb.refBase.Key == "REBELBASE").Count == 0)
							{
								if (MessageBox.Show(tr("AddBase", "You currently don't have a rebel base as part of your group.  Add it now?"), tr("AddBaseTitle", "Add Rebel Base"),
									MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
								{
									return;
								}
								using (frmCreateBase myNB = new frmCreateBase())
								{
									int junk1 = -1;
									int junk2 = 0;
									myB = myNB.CreateBase(myData, ref junk1, ref junk2, this.Parent, "REBELBASE");
									if (myB != null)
									{
										MyGroup.Bases.Add(myB);
										UpdateBases();
									}
								}
								if (myB != null)
								{
									using (frmEditBase myEB = new frmEditBase())
									{
										int tempCred = MyGroup.Credits;
										int sizeChange = 0;
										CharBase myNB = myEB.GetBase(myData, myB, MyGroup, advLoad, groupLoad, ref tempCred, ref sizeChange, parent);
										if (myNB != null)
										{
											MyGroup.AddOrReplaceBase(myNB);
											if (sizeChange > 0)
											{
												MyGroup.GetBaseObligation(myNB).Size += sizeChange;
											}
										}
									}
									// Duty depends on character count: 0 to 2 gives 20, 3 gives
									// 15, 4 or 5 gives 10, and 6 or more gives 5. For example, 4
									// characters get 10.
									int Duty = 0;
									if (MyGroup.Chars.Count < 3)
									{
										Duty = 20;
									}
									else if (MyGroup.Chars.Count < 4)
									{
										Duty = 15;
									}
									else if (MyGroup.Chars.Count < 6)
									{
										Duty = 10;
									}
									else
									{
										Duty = 5;
									}
									// The duty entry is keyed "REBELBASE", and UpdateObligations
									// runs below so the new entry appears.
									MyGroup.AddDuty("REBELBASE", tr("BaseDuty", "Duty for Rebel Base\"{0}\"", myB.Name), Duty);
									MessageBox.Show(tr("BaseDutyPr", "The group has been given Rebel Base duty of {0}.  This can be changed in the Group Obligation/Duty pane.", Duty), tr("BaseDutyPrTitle", "Duty"),
										MessageBoxButtons.OK, MessageBoxIcon.Information);
									MyGlobals.Collect();
									UpdateBases();
									UpdateObligations();
									UpdateSumm();
								}
								return;
							}
							break;
					}
					break;
				case Group.CampaignType.FaD:
					switch (MyGroup.ResType)
					{
						case Group.ResourceType.Ship:
							// Same flow as the EotE ship check, but against the key stored for
							// this campaign.
							if (MyGroup.ResShipFaDKey.Length == 0)
							{
								MessageBox.Show(tr("NoStar", "You haven't selected a starship for the group."), tr("NoStarTitle", "No Starship"),
								                MessageBoxButtons.OK, MessageBoxIcon.Warning);
								return;
							}
							CharVehicle myVeh = MyGroup.Vehicles.Find(vv => vv.refVehicle.Key == MyGroup.ResShipFaDKey);
							if (myVeh == null)
							{
								Vehicle refVeh = myData.Vehicles.FindByKey(MyGroup.ResShipFaDKey);
								if (MessageBox.Show(tr("AddStar", "The \"{0}\" starship isn't part of your group.  Would you like to add it to the group?", refVeh.Name), tr("AddStarTitle", "Add Starship"),
									MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
								{
									myVeh = new CharVehicle();
									myVeh.ItemKey = MyGroup.ResShipFaDKey;
									myVeh.SetCharData(myData);
									myVeh.Name = tr("GrStar", "{0}'s Starship", MyGroup.Name);
									myVeh.Notes = tr("GrStarNote", "The {0} started their adventures in this starship.", MyGroup.Name);

									MyGroup.Vehicles.Add(myVeh);
									UpdateVehicles();
									return;
								}
								else
									return;
							}
							break;
						case Group.ResourceType.Holocron:
							if (MyGroup.ResHoloKey.Length == 0)
							{
								MessageBox.Show(tr("NoHolo", "You haven't selected a holocron for the group."), tr("NoHoloTitle", "No Holocron"),
								                MessageBoxButtons.OK, MessageBoxIcon.Warning);
								return;
							}
							// Finds a CharGear whose reference item key matches. The cast to
							// CharGear gives null when there is no match, and that triggers the
							// offer.
							if (MyGroup.AllEquipment.Find(gg => gg is CharGear && gg.refItem.Key == MyGroup.ResHoloKey) as CharGear == null)
							{
								Gear refHO = myData.Gear.FindByKey(MyGroup.ResHoloKey);
								if (MessageBox.Show(tr("AddHolo", "The \"{0}\" holocron isn't in your group's inventory.  Would you like to add it now?", refHO.Name), tr("AddHoloTitle", "Add Holocron"),
									MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.Yes)
								{
									// A single copy is added, with its reference item set directly
									// from the looked-up gear.
									CharGear myCG = new CharGear();
									myCG.ItemKey = refHO.Key;
									myCG.refItem = refHO;
									myCG.Count = 1;

									MyGroup.AllEquipment.Add(myCG);
									// The key is the item's index in AllEquipment, so it must be
									// set after Add; before that LastIndexOf returns -1. For
									// example, with 4 items already present the new key is "4".
									myCG.Key = MyGroup.AllEquipment.LastIndexOf(myCG).ToString();

									UpdateInventory();
									return;
								}
								else
									return;
							}
							break;
					}
					break;
			}
			// Reached only through break paths, which means the chosen resource was found, or the
			// type needs no check.
			UpdateSumm();
			MessageBox.Show(tr("ValidRes", "Group has valid resources."), tr("ValidResTitle", "Validated"),
				MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		/// <summary>
		/// Detaches itself while copying the text into ResNotes, then reattaches.
		/// </summary>
		private void txtResNotes_TextChanged(object sender, EventArgs e)
		{
			txtResNotes.TextChanged -= txtResNotes_TextChanged;
			MyGroup.ResNotes = txtResNotes.Text;
			txtResNotes.TextChanged += txtResNotes_TextChanged;
		}

		/// <summary>
		/// Shared by every resource radio button and picks its case by the control's Name, so
		/// renaming a radio breaks its case.
		/// </summary>
		private void radRes_CheckedChanged(object sender, EventArgs e)
		{
			RadioButton myRB = sender as RadioButton;
			
			// Each switch of choice fires for both the old and the new button, and only the newly
			// checked one acts.
			if (!myRB.Checked)
				return;

			switch (myRB.Name)
			{
				case "radResEotEShip":
					// Each case also checks the current campaign, so a radio on a hidden panel
					// changes no state.
					if (MyGroup.ResCampaign == Group.CampaignType.EotE)
					{
						MyGroup.ResType = Group.ResourceType.Ship;
						// Reads the combo's current value, which is why the campaign handler
						// restores the combo first.
						MyGroup.ResShipEotEKey = (string)cmbResEotEShip.SelectedValue;
						if (MyGroup.ResShipEotEKey.Length > 0)
						{
							Vehicle tempVeh = myData.Vehicles.FindByKey(MyGroup.ResShipEotEKey);
							if (tempVeh != null)
							{
								// A temporary vehicle is built only to produce the summary text
								// and is not added to the group.
								CharVehicle tempCV = new CharVehicle();
								tempCV.ItemKey = tempVeh.Key;
								tempCV.SetCharData(myData);
								webResEotE.ShowDescription(tempVeh);
								// The display becomes the reference description, then a "[P]"
								// separator, then the vehicle summary.
								webResEotE.DisplayText += "[P]" + DescriptionProcessing.GetVehicleSummary(tempCV, false, true);
							}
							else
								webResEotE.DisplayText = "";
						}
						else
							webResEotE.DisplayText = "";
					}
					break;
				case "radResEotEBase":
					if (MyGroup.ResCampaign == Group.CampaignType.EotE)
					{
						MyGroup.ResType = Group.ResourceType.Base;
						List<String> myBs = new List<string>();
						foreach (BaseOfOperation tempB in myData.BaseOfOperations)
						{
							// Lists every base type except the rebel base, joined with "[P]".
							if (tempB.Key != "REBELBASE")
								myBs.Add(SWCharGenWebBrowser.GetDescription(tempB));
						}
						webResEotE.DisplayText = String.Join("[P]", myBs);
					}
					break;
				case "radResAoRBase":
					if (MyGroup.ResCampaign == Group.CampaignType.AoR)
					{
						MyGroup.ResType = Group.ResourceType.Base;
						// Only the rebel base is described for this campaign, and the display is
						// cleared when it is missing from the data.
						BaseOfOperation refB = myData.BaseOfOperations.FindByKey("REBELBASE");
						if (refB != null)
							webResAoR.ShowDescription(refB);
						else
							webResAoR.DisplayText = "";
					}
					break;
				case "radResAoRShip":
					if (MyGroup.ResCampaign == Group.CampaignType.AoR)
					{
						// For now, only allow Lambda-class shuttles as a campaign resource
						MyGroup.ResType = Group.ResourceType.Ship;
						MyGroup.ResShipAoRKey = "T4A";
						if (MyGroup.ResShipAoRKey.Length > 0)
						{
							Vehicle tempVeh = myData.Vehicles.FindByKey(MyGroup.ResShipAoRKey);
							if (tempVeh != null)
							{
								CharVehicle tempCV = new CharVehicle();
								tempCV.ItemKey = tempVeh.Key;
								tempCV.SetCharData(myData);
								webResAoR.ShowDescription(tempVeh);
								webResAoR.DisplayText += "[P]" + DescriptionProcessing.GetVehicleSummary(tempCV, false, true);
							}
							else
								webResAoR.DisplayText = "";
						}
						else
							webResAoR.DisplayText = "";
					}
					break;
				case "radResAoRSquad":
					// For now, only allow Y-Wings to be a campaign resource squadron
					if (MyGroup.ResCampaign == Group.CampaignType.AoR)
					{
						MyGroup.ResType = Group.ResourceType.Squad;
						// The squadron key is fixed to "BTLS3" here and in the validate handler.
						MyGroup.ResShipAoRKey = "BTLS3";
						Vehicle tempVeh = myData.Vehicles.FindByKey(MyGroup.ResShipAoRKey);
						if (tempVeh != null)
						{
							CharVehicle tempCV = new CharVehicle();
							tempCV.ItemKey = tempVeh.Key;
							tempCV.SetCharData(myData);
							webResAoR.ShowDescription(tempVeh);
							webResAoR.DisplayText += "[P]" + DescriptionProcessing.GetVehicleSummary(tempCV, false, true);
						}
						else
							webResAoR.DisplayText = "";
					}
					break;
				case "radResFaDHolo":
					if (MyGroup.ResCampaign == Group.CampaignType.FaD)
					{
						MyGroup.ResType = Group.ResourceType.Holocron;
						// The holocron key comes from the combo, and the display is cleared when
						// it is empty or not found in Gear.
						MyGroup.ResHoloKey = (string)cmbResFaDHolo.SelectedValue;
						if (MyGroup.ResHoloKey.Length > 0)
						{
							Gear tempHolo = myData.Gear.FindByKey(MyGroup.ResHoloKey);
							if (tempHolo != null)
							{
								webResFaD.ShowDescription(tempHolo);
							}
							else
								webResFaD.DisplayText = "";
						}
						else
							webResFaD.DisplayText = "";
					}
					break;
				case "radResFaDMentor":
					if (MyGroup.ResCampaign == Group.CampaignType.FaD)
					{
						MyGroup.ResType = Group.ResourceType.Mentor;
						// Mentor stores no key and shows fixed resource text.
						webResFaD.DisplayText = Properties.Resources.ResMentorDesc;
					}
					break;
				case "radResFaDShip":
					if (MyGroup.ResCampaign == Group.CampaignType.FaD)
					{
						MyGroup.ResType = Group.ResourceType.Ship;
						MyGroup.ResShipFaDKey = (string)cmbResFaDShip.SelectedValue;
						if (MyGroup.ResShipFaDKey.Length > 0)
						{
							Vehicle tempVeh = myData.Vehicles.FindByKey(MyGroup.ResShipFaDKey);
							if (tempVeh != null)
							{
								CharVehicle tempCV = new CharVehicle();
								tempCV.ItemKey = tempVeh.Key;
								tempCV.SetCharData(myData);
								webResFaD.ShowDescription(tempVeh);
								webResFaD.DisplayText += "[P]" + DescriptionProcessing.GetVehicleSummary(tempCV, false, true);
							}
							else
								webResFaD.DisplayText = "";
						}
						else
							webResFaD.DisplayText = "";
					}
					break;
			}
		}

		/// <summary>
		/// A SelectedIndex of -1 means nothing is selected, so nothing is done. Otherwise the
		/// chosen panel goes just below the combo, the other two are hidden, and the radio is
		/// restored from ResType.
		/// </summary>
		private void cmbCampType_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cmbCampType.SelectedIndex == -1)
				return;
			Group.CampaignType myCamp = (Group.CampaignType)cmbCampType.SelectedValue;
			
			switch (myCamp)
			{
				case Group.CampaignType.EotE:
					MyGroup.ResCampaign = Group.CampaignType.EotE;
					panResEotE.Left = cmbCampType.Left;
					panResEotE.Top = cmbCampType.Bottom + ScaleHeight(10);
					panResAoR.Visible = false;
					panResFaD.Visible = false;
					panResEotE.Visible = true;

					switch (MyGroup.ResType)
					{
						case Group.ResourceType.Ship:
							// Setting "SelectedValue" only takes effect when the current selected index is -1
							cmbResEotEShip.SelectedIndex = -1;
							cmbResEotEShip.SelectedValue = MyGroup.ResShipEotEKey;
							radResEotEShip.Checked = true;
							break;
						case Group.ResourceType.Base:
							radResEotEBase.Checked = true;
							break;
						default:
							// Say it's a ship.
							radResEotEShip.Checked = true;
							// Any stored type that does not fit this campaign falls back to Ship.
							MyGroup.ResType = Group.ResourceType.Ship;
							cmbResEotEShip.SelectedIndex = -1;
							cmbResEotEShip.SelectedValue = MyGroup.ResShipEotEKey;
							break;
					}
					break;
				case Group.CampaignType.AoR:
					MyGroup.ResCampaign = Group.CampaignType.AoR;
					panResAoR.Left = cmbCampType.Left;
					panResAoR.Top = cmbCampType.Bottom + ScaleHeight(10);
					panResFaD.Visible = false;
					panResEotE.Visible = false;
					panResAoR.Visible = true;

					switch (MyGroup.ResType)
					{
						case Group.ResourceType.Squad:
							// The squadron key is restored before the radio fires, and Ship or any
							// other type falls back to the shuttle key "T4A".
							MyGroup.ResShipAoRKey = "BTLS3";
							radResAoRSquad.Checked = true;
							break;
						case Group.ResourceType.Base:
							radResAoRBase.Checked = true;
							break;
						default:
							// Say it's a ship.
							MyGroup.ResShipAoRKey = "T4A";
							radResAoRShip.Checked = true;
							break;
					}
					break;
				case Group.CampaignType.FaD:
					MyGroup.ResCampaign = Group.CampaignType.FaD;
					panResFaD.Left = cmbCampType.Left;
					panResFaD.Top = cmbCampType.Bottom + ScaleHeight(10);
					panResEotE.Visible = false;
					panResAoR.Visible = false;
					panResFaD.Visible = true;

					switch (MyGroup.ResType)
					{
						case Group.ResourceType.Holocron:
							// As for the ship below, the combo is set first, so the radio's
							// handler reads the restored holocron key. Clearing and then setting
							// the radio makes CheckedChanged fire even if it was already checked,
							// so the holocron description is redrawn.
							cmbResFaDHolo.SelectedValue = MyGroup.ResHoloKey;
							radResFaDHolo.Checked = false;
							radResFaDHolo.Checked = true;
							break;
						case Group.ResourceType.Mentor:
							radResFaDMentor.Checked = true;
							break;
						case Group.ResourceType.Ship:
						default:
							// Combo first, then radio. The combo's own handler acts only if the
							// ship radio is already checked, and otherwise checking the radio
							// redraws the display.
							cmbResFaDShip.SelectedValue = MyGroup.ResShipFaDKey;
							radResFaDShip.Checked = true;
							break;
					}
					break;
			}

			// The notes label and box sit to the right of the panels and take their width offset
			// and bottom edge from panResEotE, whichever panel is visible. The box's height is
			// panResEotE.Bottom minus its own Top.
			lblResNotes.Top = cmbCampType.Bottom + ScaleHeight(10);
			lblResNotes.Left = cmbCampType.Left + panResEotE.Width + ScaleWidth(10);

			txtResNotes.Left = lblResNotes.Left;
			txtResNotes.Top = lblResNotes.Bottom + ScaleHeight(10);
			txtResNotes.Width = tabResource.Width - lblResNotes.Left;
			txtResNotes.Height = panResEotE.Bottom - txtResNotes.Top;
		}

		/// <summary>
		/// Ignores -1. The key is stored and the display redrawn only while the ship radio is
		/// checked. Otherwise the value is picked up when that radio is next checked.
		/// </summary>
		private void cmbResFaDShip_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cmbResFaDShip.SelectedIndex == -1)
				return;
			if (radResFaDShip.Checked)
			{
				MyGroup.ResShipFaDKey = cmbResFaDShip.SelectedValue as string;
				radRes_CheckedChanged(radResFaDShip, new EventArgs());
			}
		}

		/// <summary>
		/// Same pattern as the FaD ship combo, for the holocron key and radio.
		/// </summary>
		private void cmbResFaDHolo_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cmbResFaDHolo.SelectedIndex == -1)
				return;
			if (radResFaDHolo.Checked)
			{
				MyGroup.ResHoloKey = cmbResFaDHolo.SelectedValue as string;
				radRes_CheckedChanged(radResFaDHolo, new EventArgs());
			}
		}

		/// <summary>
		/// Unlike the FaD combos, this one stores the key and redraws the EotE display whichever
		/// EotE radio is checked.
		/// </summary>
		private void cmbResEotEShip_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (cmbResEotEShip.SelectedIndex == -1)
				return;

			MyGroup.ResShipEotEKey = cmbResEotEShip.SelectedValue as string;

			Vehicle tempVeh = myData.Vehicles.FindByKey(MyGroup.ResShipEotEKey);
			if (tempVeh != null)
			{
				CharVehicle tempCV = new CharVehicle();
				tempCV.ItemKey = tempVeh.Key;
				tempCV.SetCharData(myData);
				webResEotE.ShowDescription(tempVeh);
				webResEotE.DisplayText += "[P]" + DescriptionProcessing.GetVehicleSummary(tempCV, false, true);
			}
			else
				webResEotE.DisplayText = "";
		}
		#endregion

    /// <summary>
    /// When disposing is true, releases the designer's component container before the base class
    /// cleans up.
    /// </summary>
    protected override void Dispose(bool disposing)
    {
      if (disposing && (components != null))
      {
        components.Dispose();
      }
      base.Dispose(disposing);
    }
  }
}
