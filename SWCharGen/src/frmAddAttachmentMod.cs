using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using System.Linq.Expressions;

namespace SWCharGen
{
    public partial class frmAddAttachmentMod : DpiForm
    {
        private CharData myData;
        private bool OK;
        private readonly ToolTip modTip = new ToolTip();
        private ItemDescInfo theMod;
        private List<ItemDescInfo> modList;
        private string theType;
        private bool noQualities = false;
        private bool _showWM = true;
        private bool _showInnate = true;
        private bool forCrafting = false;

        //This constucts the form
        public frmAddAttachmentMod()
        {
            InitializeComponent();
        }

        //Thise call is to set an optional mod.
        //d is a CharData obect with all of the XML data loaded.
        //parent is the form calling this form.
        //existingDescInfo is the List<itemDescInfo> of existing optional mods.
        //Type is one of the strings "Armor", "Weapon", "Critical", "Gear" or "Vehicle".
        //if you are editing an existing mod, then existingMod is the existing optional mod.
        //a return value of null means no mod was added or edited.
        public ItemDescInfo GetAttachmentMod(CharData myData, IWin32Window parent, List<ItemDescInfo> existingDescInfo, string Type, ItemDescInfo existingMod = null, bool noQualities = false, bool forCrafting = false)
        {
            PrepareForm();

            this.myData = myData;
            modList = existingDescInfo;
            theMod = existingMod;
            theType = Type;
            this.noQualities = noQualities;
            this.forCrafting = forCrafting;

            //Vehicles don't have Die modifiers, so we don't need to show them for a vehicle
            if (Type == "Vehicle")
            {
                ctlBoost.Visible = false;
                Height -= (panBottom.Top - chkRanked.Bottom) - ScaleHeight(10);
                panBottom.Top = chkRanked.Bottom + ScaleHeight(10);
            }

            //attach event handlers
            txtDescription.TextChanged += new EventHandler(txtDescription_TextChanged);
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnCancel.Click += new EventHandler(btnCancel_Click);
            cmbMods.SelectedValueChanged += new EventHandler(cmbMods_SelectedValueChanged);
            chkAll.CheckedChanged += CheckMods;
            chkCharacteristics.CheckedChanged += CheckMods;
            chkOther.CheckedChanged += CheckMods;
            chkQualities.CheckedChanged += CheckMods;
            chkSkills.CheckedChanged += CheckMods;
            chkTalents.CheckedChanged += CheckMods;
            chkForce.CheckedChanged += CheckMods;
            chkCareer.CheckedChanged += chkCareer_CheckedChanged;
            chkRanked.CheckedChanged += chkRanked_CheckedChanged;
            nudCount.ValueChanged += nudCount_ValueChanged;
            chkWM.CheckedChanged += chkWM_CheckedChanged;
            nudWM.ValueChanged += nudWM_ValueChanged;

            //Careers, for example, don't allow qualities, but you can make boost dice for qualities
            if (noQualities)
            {
                chkQualities.Visible = false;
            }
            if (existingMod != null) //set initial values for editing an existing mod
            {
                txtDescription.Text = existingMod.MiscDesc;
                if (forCrafting)
                {
                    nudCraftLimit.Value = existingMod.Index;
                    nudCraftInc.Value = existingMod.WeaponModifierIndex;
                }
                SetMods(existingMod, existingDescInfo, Type);
                SetCount(existingMod);
                chkCareer.Checked = existingMod.SkillIsCareer;
                chkRanked.Checked = existingMod.SkillIsRanked;
                if (existingMod.WeaponModifierIndex >= 0)
                {
                    if (nudWM.Maximum < existingMod.WeaponModifierIndex)
                    {
                        nudWM.Maximum = existingMod.WeaponModifierIndex;
                    }
                    chkWM.Checked = true;
                    nudWM.Value = existingMod.WeaponModifierIndex;
                }
                else
                {
                    chkWM.Checked = false;
                }
                ctlBoost.Initialize(myData, existingMod.DieModifiers);
                ctlInnateSkills1.Initialize(myData, existingMod.InnateSkills);
                btnAdd.Text = MySettings.CurrentTranslate.Translate("DataEditors","Update","Update");
                CheckButtons();
            }
            else //initialize for a new mod
            {
                theMod = new ItemDescInfo();
                SetCount(null);
                SetMods(theMod, existingDescInfo, Type);
                ctlBoost.Initialize(myData, null);
                ctlInnateSkills1.Initialize(myData, null);
            }
            OK = false;
            ShowDialog(parent);
            if (OK) //package values into an optional mod for returning to be added to the list if necessary.
            {
                var newInfo = new ItemDescInfo();
                if (txtDescription.Text.Length > 0)
                {
                    newInfo.MiscDesc = txtDescription.Text;
                    newInfo.Count = Convert.ToInt32(nudCount.Value);
                }
                else
                {
                    var itm = GetMod();
                    newInfo.Key = itm.Key;
                    if (!itm.IsBoolean)
                    {
                        newInfo.Count = Convert.ToInt32(nudCount.Value);
                    }
                    if (itm.IsQuality && !itm.IsBoolean)
                    {
                        newInfo.QualReplace = chkReplace.Checked;
                        if (!newInfo.QualReplace)
                        {
                            newInfo.QualSet = chkSet.Checked;
                        }
                        else
                        {
                            newInfo.QualSet = false;
                        }
                    }
                    if (itm.IsSkill)
                    {
                        newInfo.SkillIsCareer = chkCareer.Checked;
                        newInfo.SkillIsRanked = chkRanked.Checked;
                    }
                    if (chkWM.Checked)
                    {
                        newInfo.WeaponModifierIndex = Convert.ToInt32(nudWM.Value);
                    }
                    else
                    {
                        newInfo.WeaponModifierIndex = -1;
                    }
                    if (forCrafting)
                    {
                        newInfo.Index = Convert.ToInt32(nudCraftLimit.Value);
                        newInfo.WeaponModifierIndex = Convert.ToInt32(nudCraftInc.Value);
                    }

                }
                newInfo.DieModifiers = ctlBoost.DieModifiers;
                newInfo.InnateSkills = ctlInnateSkills1.InnateSkills;
                return newInfo;
            }
            return null;
        }

        public bool ShowWM
        {
            get
            {
                return _showWM;
            }
            set
            {
                _showWM = value;
                chkWM.Visible = _showWM;
                nudWM.Visible = _showWM;
            }
        }

        public bool ShowInnate
        {
            get
            {
                return _showInnate;
            }
            set
            {
                _showInnate = value;
                ctlInnateSkills1.Visible = value;
            }
        }

        private void nudWM_ValueChanged(object sender, EventArgs e)
        {
            CheckButtons();
        }

        private void chkWM_CheckedChanged(object sender, EventArgs e)
        {
            SetMods(theMod, modList, theType);
            CheckButtons();
        }

        private void nudCount_ValueChanged(object sender, EventArgs e)
        {
            CheckButtons();
        }

        private void chkRanked_CheckedChanged(object sender, EventArgs e)
        {
            CheckButtons();
        }

        private void chkCareer_CheckedChanged(object sender, EventArgs e)
        {
            CheckButtons();
        }

        //This is to alter the presentation of mods when one of the check boxes is selected.
        private void CheckMods(object sender, EventArgs e)
        {
            var cb = sender as CheckBox;
            if ((cb == chkAll) && cb.Checked)
            {
                chkCharacteristics.Checked = false;
                chkOther.Checked = false;
                chkQualities.Checked = false;
                chkSkills.Checked = false;
                chkTalents.Checked = false;
                chkForce.Checked = false;
            }
            else if ((cb == chkAll) && (!cb.Checked))
            {//both of these if blocks prevent us from unchecking all.
                if (!chkCharacteristics.Checked && !chkOther.Checked && !chkQualities.Checked && !chkSkills.Checked && !chkTalents.Checked && !chkForce.Checked)
                {
                    chkOther.Checked = true;
                }
            }
            else if ((cb != chkAll) && cb.Checked)
            {
                chkAll.Checked = false;
            }
            else if ((cb != chkAll) && !cb.Checked && !chkCharacteristics.Checked && !chkOther.Checked && !chkQualities.Checked && !chkSkills.Checked && !chkTalents.Checked && !chkForce.Checked)
            {
                chkAll.Checked = true;
            }
            SetMods(theMod, modList, theType);
            CheckButtons();
        }

        private void cmbMods_SelectedValueChanged(object sender, EventArgs e)
        {
            CheckButtons();
        }

        private void SetCount(ItemDescInfo idi)
        {
            if (idi != null)
            {
                if (idi.Count > 0)
                {
                    nudCount.Value = idi.Count;
                }
                if (idi.MiscDesc.Length == 0)
                {
                    var itm = GetMod();
                    if (itm.IsQuality && !itm.IsBoolean)
                    {
                        chkReplace.Checked = idi.QualReplace;
                        if (!chkReplace.Checked)
                        {
                            chkSet.Checked = idi.QualSet;
                        }
                        else
                        {
                            chkSet.Checked = false;
                        }
                    }
                    else
                    {
                        chkReplace.Checked = false;
                        chkSet.Checked = false;
                    }
                }
            }
            CheckButtons();
        }

        private void CheckButtons()
        {
            grpCrafting.Visible = forCrafting;
            if (txtDescription.Text.Length > 0)
            {
                lblCount.Visible = true;
                nudCount.Visible = true;
                btnAdd.Enabled = true;

                chkRanked.Visible = false;
                chkReplace.Visible = false;
                chkSet.Visible = false;
                chkCareer.Visible = false;
            }
            else
            {
                lblCount.Visible = true;
                nudCount.Visible = true;
                lblNoTags.Visible = false;
                if (cmbMods.SelectedValue != null)
                {
                    btnAdd.Enabled = true;
                    var itm = cmbMods.SelectedValue as ItemDescriptor;
                    if (itm.IsBoolean)
                    {
                        lblCount.Visible = false;
                        nudCount.Visible = false;
                    }
                    if (itm.IsQuality && !itm.IsBoolean)
                    {
                        chkReplace.Visible = true;
                        chkSet.Visible = true;
                    }
                    else
                    {
                        chkReplace.Visible = false;
                        chkSet.Visible = false;
                    }
                    if (itm.IsSkill)
                    {
                        chkCareer.Visible = true;
                        chkRanked.Visible = true;
                        chkCareer.Enabled = true;
                        chkRanked.Enabled = true;
                    }
                    else
                    {
                        chkCareer.Visible = false;
                        chkRanked.Visible = false;
                    }
                }
                else
                {
                    btnAdd.Enabled = false;
                }
            }
        }

        private void btnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            OK = true;
            Close();
        }

        private void txtDescription_TextChanged(object sender, EventArgs e)
        {
            webPreview.DisplayText = txtDescription.Text;
            CheckButtons();
        }

        private void SetMods(ItemDescInfo mod, List<ItemDescInfo> existingInfo, string type)
        {
            var itms = new List<ItemDescriptor>();
            if (chkWM.Checked)
            {
                type = "Weapon";
            }
            foreach (var item in myData.ItemDescriptors.FindAll(ii => !ii.ForCrafting))
            {
                if (!existingInfo.Exists(ii => ii.Key == item.Key) || mod.Key == item.Key)
                {
                    var tagTypes = item.Type.Split(new[] { ',' }).ToList();
                    if (item.Type.Length > 0)
                    {
                        if (!tagTypes.Exists(ss => ss == type))
                        {
                            continue;
                        }
                    }
                    var show = false;
                    if (chkAll.Checked)
                    {
                        show = true;
                    }
                    else
                    {
                        if (chkCharacteristics.Checked && item.IsCharacteristic)
                        {
                            show = true;
                        }
                        if (chkOther.Checked && (!item.IsCharacteristic && !item.IsQuality && !item.IsSkill && !item.IsTalent && !item.IsForceAbility))
                        {
                            show = true;
                        }
                        if (chkQualities.Checked && item.IsQuality)
                        {
                            show = true;
                        }
                        if (chkSkills.Checked && item.IsSkill)
                        {
                            show = true;
                        }
                        if (chkTalents.Checked && item.IsTalent)
                        {
                            show = true;
                        }
                        if (chkForce.Checked && item.IsForceAbility)
                        {
                            show = true;
                        }
                    }
                    if (noQualities && item.IsQuality)
                    {
                        show = false;
                    }

                    if (show)
                    {
                        itms.Add(item);
                    }
                }
            }
            cmbMods.DataSource = itms.OrderBy(ss => ss.Name).ToList();
            if (mod.Key.Length > 0)
            {
                cmbMods.SelectedItem = itms.Find(ii => ii.Key == mod.Key);
            }
            else if(cmbMods.Items.Count > 0)
            {
                cmbMods.SelectedIndex = 0;
            }
            else
            {
                cmbMods.SelectedItem = null;
            }
        }

        private ItemDescriptor GetMod()
        {
            if (cmbMods.SelectedIndex >= 0)
            {
                return cmbMods.SelectedItem as ItemDescriptor;
            }
            return new ItemDescriptor();
        }

    }
}
