/*
 * Runs the modal editor that creates or edits an ItemAttachment and returns it to the caller.
 * GetItemAttachment wires the change handlers, loads an existing attachment's values into the
 * controls and then shows the dialog; the result is rebuilt from the controls only when Add closed
 * it. The field limitAtt holds a working clone that the Limits and Mods dialogs edit in place.
 * Each tracked change calls CheckButtons, which enables the vehicle or armor panel for the chosen
 * type and rebuilds a throwaway attachment to refresh the summary preview.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
	public partial class frmAddItemAttachment : EditorForm
	{
		/// <summary>
		/// Type last accepted by the type combo, so that reselecting the same type does not clear
		/// limits or mods.
		/// </summary>
		string			lastType;
		/// <summary>
		/// Working clone that receives limit and mod edits; GetCatCtls copies its collections into
		/// the attachment the dialog returns.
		/// </summary>
		ItemAttachment	limitAtt;

		public frmAddItemAttachment()
		{
			InitializeComponent();
		}

		public ItemAttachment GetItemAttachment(CharData myData, System.Windows.Forms.IWin32Window parent, string newKey = "", ItemAttachment existingAttach = null)
		{
			PrepareForm();
			this.myData = myData;

			// Keeps the existing attachment's description before any control changes.
			SaveDescription( existingAttach as DataItem );

			this.cmbType.SelectedIndexChanged += new System.EventHandler(this.cmbType_SelectedIndexChanged);
			this.chkPriceMult.CheckedChanged += new System.EventHandler(this.chkPriceMult_CheckedChanged);
			this.chkPassMult.CheckedChanged += new System.EventHandler(this.chkPassMult_CheckedChanged);
			this.nudMinSoak.ValueChanged += new System.EventHandler(SoakDefChanged);
			this.nudMaxSoak.ValueChanged += new System.EventHandler(SoakDefChanged);
			this.nudMinDef.ValueChanged += new System.EventHandler(SoakDefChanged);
			this.nudMaxDef.ValueChanged += new System.EventHandler(SoakDefChanged);
			
			// SetAllChanges runs before the values are loaded, so each value set below calls
			// CheckButtons. That is harmless because GetCatCtls skips a null limitAtt.
			SetKey( existingAttach, newKey );
			SetAllChanges();
            if (existingAttach != null)
            {
                // NumericUpDown throws when a value is outside its designer range, so a stored HP
                // above 10 or a price above 1000000 fails here.
                nupHP.Value = existingAttach.HP;
                nupPrice.Value = existingAttach.Price;
				chkModPrice.Checked = existingAttach.UseModPrice;
				nudModPrice.Value = existingAttach.ModPrice;
				nupRarity.Value = existingAttach.Rarity;
				nudEnc.Value = existingAttach.Encumbrance;
                
                nudMaxSize.Value = existingAttach.MaxSize;
                nudMinEncCap.Value = existingAttach.MinEncumCap;
                nudMinSize.Value = existingAttach.MinSize;
                
                nudMinEnc.Value = existingAttach.MinEnc;
                nudMaxEnc.Value = existingAttach.MaxEnc;
                
                nudMinSoak.Value = existingAttach.MinSoak;
                nudMaxSoak.Value = existingAttach.MaxSoak;
                nudMinDef.Value = existingAttach.MinDefense;
                nudMaxDef.Value = existingAttach.MaxDefense;
                
				// Set after the soak and defense values, whose handlers have already forced these
				// boxes on for nonzero values.
				chkForceMaxDef.Checked = existingAttach.ForceMaxDefense;
				chkForceMaxSoak.Checked = existingAttach.ForceMaxSoak;
				chkForceMinDef.Checked = existingAttach.ForceMinDefense;
				chkForceMinSoak.Checked = existingAttach.ForceMinSoak;


				chkRestricted.Checked = existingAttach.Restricted;
                chkHyperdrive.Checked = existingAttach.MustHaveHyperdrive;
                chkPriceMult.Checked = existingAttach.PriceSizeMult;
                chkPassMult.Checked = existingAttach.PricePassMult;
                chkStarship.Checked = existingAttach.MustBeStarship;
                chkJury.Checked = existingAttach.JuryRigged;
                chkCrystal.Checked = existingAttach.IsCrystal;

				// limitAtt must exist before SetTypeCombo, because the combo's change handler
				// reads its limit and mod counts.
				SetCatCtls( existingAttach );
				SetTypeCombo( existingAttach );
                // Runs after SetTypeCombo because that method fills cmbWeapCat's list; before
                // that, SelectedItem could not match a category.
                if (!String.IsNullOrEmpty(existingAttach.PriceWeponCatMult))
                {
                    chkCatMult.Checked = true;
                    cmbWeapCat.SelectedItem = existingAttach.PriceWeponCatMult;
                }
            }
			else {
                // For a new attachment, limitAtt starts as a blank clone.
                SetCatCtls( new ItemAttachment() );
				SetTypeCombo( null );			
			}
			CheckButtons();

			// Only btnAdd_Click sets OK, so closing the dialog any other way returns null.
			OK = false;
			this.ShowDialog( parent );
			if (OK)
				return CreateAttachment();
			else
				return null;
		}

		/// <summary>
		/// A nonzero bound forces its Force box on and locks it, and zero unlocks it and clears it.
		/// For example, Min. Soak 2 leaves chkForceMinSoak checked and disabled, and setting it
		/// back to 0 leaves the box unchecked and editable.
		/// </summary>
		private void SoakDefChanged(object sender, EventArgs e)
		{
			NumericUpDown nud = sender as NumericUpDown;
			if (nud != null)
			{
				if (nud == nudMinSoak)
				{
					chkForceMinSoak.Checked = nud.Value > 0;
					chkForceMinSoak.Enabled = nud.Value == 0;
				}
				if (nud == nudMaxSoak)
				{
					chkForceMaxSoak.Checked = nud.Value > 0;
					chkForceMaxSoak.Enabled = nud.Value == 0;
				}
				if (nud == nudMinDef)
				{
					chkForceMinDef.Checked = nud.Value > 0;
					chkForceMinDef.Enabled = nud.Value == 0;
				}
				if (nud == nudMaxDef)
				{
					chkForceMaxDef.Checked = nud.Value > 0;
					chkForceMaxDef.Enabled = nud.Value == 0;
				}
			}
		}

		/// <summary>
		/// Button and name handlers are wired here rather than in GetItemAttachment, after the form
		/// is created by ShowDialog.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			this.txtName.TextChanged += new System.EventHandler(this.txtName_TextChanged);
			this.btnAdd.Click += new System.EventHandler(this.btnAdd_Click);
			this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
			this.btnLimits.Click += new System.EventHandler(this.btnLimits_Click);
			this.btnMods.Click += new System.EventHandler(this.btnMods_Click);

		}

		private void btnMods_Click(object sender, EventArgs e)
		{
			using (frmAttachmentMods fam = new frmAttachmentMods())
			{
				// The dialog edits limitAtt directly, so the preview is refreshed afterwards.
				fam.GetModsWeapons(myData, limitAtt, this);
				CheckButtons();
			}
			MyGlobals.Collect();
		}

		private void btnLimits_Click(object sender, EventArgs e)
		{
			using (frmAttachmentLimits fal = new frmAttachmentLimits())
			{
				fal.EditLimits(myData, limitAtt, this);
				CheckButtons();
			}
			MyGlobals.Collect();
		}

		/// <summary>
		/// Keeps the clone's name current while the Limits and Mods dialogs are open.
		/// </summary>
		private void txtName_TextChanged(object sender, EventArgs e)
		{
			if (limitAtt != null)
				limitAtt.Name = txtName.Text;
		}

		/// <summary>
		/// Price-by-passengers and price-by-silhouette exclude each other: checking one unchecks
		/// the other. The unchecked box's own handler then finds only one box checked and does
		/// nothing.
		/// </summary>
		private void chkPassMult_CheckedChanged(object sender, EventArgs e)
		{
			if (chkPassMult.Checked && chkPriceMult.Checked)
			{
				chkPriceMult.Checked = false;
			}
		}

		private void chkPriceMult_CheckedChanged(object sender, EventArgs e)
		{
			if (chkPassMult.Checked && chkPriceMult.Checked)
			{
				chkPassMult.Checked = false;
			}
		}

		void modBase_ModsChanged(object sender, EventArgs e)
		{
			CheckButtons();
		}

		void modAdded_ModsChanged(object sender, EventArgs e)
		{
			CheckButtons();
		}

		/// <summary>
		/// Builds a new attachment from the current control values and the limits and mods in
		/// limitAtt. It is used both for the final result and for every preview refresh.
		/// </summary>
		private ItemAttachment CreateAttachment()
		{
	        ItemAttachment attach = new ItemAttachment();
			GetKey( attach );


	        attach.Type			= (string)cmbType.SelectedItem;
	        
            attach.HP			= Convert.ToInt32(nupHP.Value);
            attach.Price		= Convert.ToInt32(nupPrice.Value);
			attach.UseModPrice	= chkModPrice.Checked;
			attach.ModPrice		= Convert.ToInt32(nudModPrice.Value);
			attach.Rarity		= Convert.ToInt32(nupRarity.Value);
            
            attach.Encumbrance  = Convert.ToInt32(nudEnc.Value);

            attach.MaxSize      = Convert.ToInt32(nudMaxSize.Value);
            attach.MinEncumCap  = Convert.ToInt32(nudMinEncCap.Value);
            attach.MinSize      = Convert.ToInt32(nudMinSize.Value);
            
            attach.MinEnc       = Convert.ToInt32(nudMinEnc.Value);
            attach.MaxEnc       = Convert.ToInt32(nudMaxEnc.Value);
            
            attach.MinSoak		= Convert.ToInt32(nudMinSoak.Value);
            attach.MaxSoak		= Convert.ToInt32(nudMaxSoak.Value);
            attach.MinDefense	= Convert.ToInt32(nudMinDef.Value);
            attach.MaxDefense	= Convert.ToInt32(nudMaxDef.Value);

			attach.ForceMaxDefense = chkForceMaxDef.Checked;
			attach.ForceMaxSoak = chkForceMaxSoak.Checked;
			attach.ForceMinDefense = chkForceMinDef.Checked;
			attach.ForceMinSoak = chkForceMinSoak.Checked;

			attach.Restricted			= chkRestricted.Checked;
            attach.JuryRigged			= chkJury.Checked;
            attach.MustHaveHyperdrive	= chkHyperdrive.Checked;
            attach.PriceSizeMult		= chkPriceMult.Checked;
            attach.PricePassMult		= chkPassMult.Checked;
            attach.MustBeStarship		= chkStarship.Checked;
            attach.IsCrystal			= chkCrystal.Checked;
            // An empty string means no weapon-category price multiplier.
            if (chkCatMult.Checked)
                attach.PriceWeponCatMult = (string)cmbWeapCat.SelectedItem;
            else
                attach.PriceWeponCatMult = "";

			GetCatCtls(attach);

			SetDescription(attach);
	        return attach;

		}

		/// <summary>
		/// Visits only the form's direct children, so controls inside panVehicle and panArmor are
		/// not reached. Labels are skipped, and each other matching control type gets a handler
		/// that refreshes the buttons and preview.
		/// </summary>
		private void SetAllChanges()
		{
			foreach (Control c in this.Controls)
			{
				if (c is Label)
				    ;
				else if (c is CheckBox)
				    ((CheckBox)c).CheckedChanged += new EventHandler(AllChanged);
				else if (c is NumericUpDown)
				    ((NumericUpDown)c).ValueChanged += new EventHandler(AllChanged);
				else if (c is ctlCategories)
				    c.Click += new EventHandler(AllChanged);
				else if (c is DataGridView)
				{
				    ((DataGridView)c).RowsAdded += new DataGridViewRowsAddedEventHandler(GridAdded);
				    ((DataGridView)c).RowsRemoved += new DataGridViewRowsRemovedEventHandler(GridRemoved);
				}
				else if (c is TextBox )
				    c.TextChanged +=new EventHandler(AllChanged);
				

			}
		}


		private void GridRemoved(object sender, DataGridViewRowsRemovedEventArgs e)
		{
			CheckButtons();
		}

		private void GridAdded(object sender, DataGridViewRowsAddedEventArgs e)
		{
			CheckButtons();
		}

		private void AllChanged(object sender, EventArgs e)
		{
			CheckButtons();
		}

		/// <summary>
		/// A real type change resets limitAtt to a blank attachment of the new type, which discards
		/// its limits, mods and innate weapons. The user is asked first whenever any of these
		/// exist.
		/// </summary>
		private void cmbType_SelectedIndexChanged(object sender, EventArgs e)
        {
			if (cmbType.SelectedIndex == -1) return;

			string newType = (string)cmbType.SelectedItem;
			
			// Selecting the type already recorded, such as the one SetTypeCombo preloads for an
			// existing attachment, keeps limitAtt untouched.
			if ( newType == lastType || newType == "") return;

			// lastType is updated before the prompts, so answering No still counts the new type as
			// the last one.
			if (!String.IsNullOrEmpty(newType))
				lastType = newType;

			if (limitAtt.CategoryLimit.Count > 0 || limitAtt.TypeLimit.Count > 0 || limitAtt.ItemLimit.Count > 0 || limitAtt.SkillLimit.Count > 0)
			{
				if (MessageBox.Show(tr("Limits", "Changing the attachment type will clear out all category, item, skill, and type limits.  Are you sure you want to do this?"), tr("LimitsTitle", "Clear Limits"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
			}

			if (limitAtt.BaseMods.Count > 0 || limitAtt.AddedMods.Count > 0 || limitAtt.WeaponModifiers.Count > 0)
			{
				if (MessageBox.Show(tr("Mods", "Changing the attachment type will clear out both base and optional mods, as well as innate weapons.  Are you sure you want to do this?"), tr("ModsTitle", "Clear Mods"), MessageBoxButtons.YesNo, MessageBoxIcon.Warning) == DialogResult.No) return;
			}
			ItemAttachment attach = new ItemAttachment();
			attach.Type = cmbType.SelectedItem as string;
			SetCatCtls(attach);
			CheckButtons();
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        /// <summary>
        /// Records acceptance so GetItemAttachment builds the result after ShowDialog returns.
        /// </summary>
        private void btnAdd_Click(object sender, EventArgs e)
        {
            OK = true;
            this.Close();
        }

		private void SetTypeCombo(ItemAttachment attach)
		{
			// The handler is detached while DataSource is assigned, so binding the list does not
			// run the type-change logic.
			cmbType.SelectedIndexChanged -= new EventHandler(cmbType_SelectedIndexChanged);

			cmbType.DataSource = new List<string>() { "Armor", "Gear", "Vehicle", "Mount", "Structure", "Weapon" };
			cmbType.SelectedIndexChanged += new EventHandler(cmbType_SelectedIndexChanged);

			if (attach != null)
			{
				// Setting lastType first makes the following selection match it, so the handler
				// returns early and keeps the loaded limits.
				lastType = attach.Type;
				cmbType.SelectedItem = attach.Type;
            }
            else
            {
                // Going through -1 forces a change event for index 0 ("Armor"). With lastType
                // still empty and no limits, the handler builds a blank Armor attachment into
                // limitAtt.
                cmbType.SelectedIndex = -1;
                cmbType.SelectedIndex = 0;
            }

            // Get Vehicle Weapon Categories
            List<Weapon> vehWeapons = myData.Weapons.FindAll(ww => ww.Type == "Vehicle" && ww.Categories.Count > 0);
            // Collects each distinct non-empty category from vehicle weapons that have categories,
            // sorted for the category combo.
            List<string> catList = new List<string>();
            foreach (Weapon vw in vehWeapons)
            {
                foreach(string vcat in vw.Categories)
                    if (!String.IsNullOrEmpty(vcat) && !catList.Contains(vcat))
                        catList.Add(vcat);
            }
            cmbWeapCat.DataSource = catList.OrderBy(cc => cc).ToList();





		}



		private void SetCatCtls(ItemAttachment ia)
		{
			// Editing the clone leaves the caller's attachment unchanged unless the dialog is
			// accepted.
			limitAtt = ia.Clone() as ItemAttachment;
            
            if (ia.Type.Length == 0) ia.Type = "Weapon";

        }

		private void GetCatCtls(ItemAttachment ia)
		{
			// limitAtt is null only during the early preview refreshes in GetItemAttachment.
			if (limitAtt != null)
			{
				ia.CategoryLimit	= limitAtt.CategoryLimit;
				ia.ItemLimit		= limitAtt.ItemLimit;
				ia.SkillLimit		= limitAtt.SkillLimit;
				ia.TypeLimit		= limitAtt.TypeLimit;
				ia.AddedMods		= limitAtt.AddedMods;
				ia.BaseMods			= limitAtt.BaseMods;
				ia.WeaponModifiers	= limitAtt.WeaponModifiers;
			}

		}

		/// <summary>
		/// Vehicle, Mount and Structure enable the vehicle panel and clear the crystal and jury-rig
		/// boxes. Armor enables the armor panel.
		/// </summary>
		private void CheckButtons()
		{

			if ((string)cmbType.SelectedItem == "Vehicle" || (string)cmbType.SelectedItem == "Mount" || (string)cmbType.SelectedItem == "Structure")
			{
				panVehicle.Enabled = true;
				chkCrystal.Enabled = false;
				chkJury.Enabled = false;

				// Clearing a checked box fires AllChanged, which re-enters this method once; on
				// that pass both boxes are already clear, so the recursion stops.
				chkCrystal.Checked = false;
				chkJury.Checked = false;
			}
			else
			{
				panVehicle.Enabled = false;
				chkCrystal.Enabled = true;
				chkJury.Enabled = true;
			}
			if ((string)cmbType.SelectedItem == "Armor")
			{
				panArmor.Enabled = true;
			}
			else
			{
				panArmor.Enabled = false;
			}

			// The preview uses a freshly built attachment.
			ItemAttachment ia = CreateAttachment();
			webAttach.DisplayText = DescriptionProcessing.GetAttachDesc(ia, true);

		}
	}

}
