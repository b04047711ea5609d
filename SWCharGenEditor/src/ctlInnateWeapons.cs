using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;

namespace SWCharGen
{
    /// <summary>
    /// Lists the weapons an item, species or ability gives (weapon modifiers). A weapon is added by
    /// picking one from the game data as a model; its name, skill, damage, critical rating, range,
    /// whether it replaces the unarmed attack and, for vehicles, how many there are can then be
    /// changed in the grid. A vehicle weapon's firing arcs, mounting, location and count are asked
    /// when it is added, and again on a double-click of its count.
    /// </summary>
    public partial class ctlInnateWeapons : DpiUserControl
    {
        private CharData myData;
        private bool forVehicle;

        public ctlInnateWeapons()
        {
            InitializeComponent();
            colCount.Visible = false;
            btnAdd.Click += new EventHandler(btnAdd_Click);
            btnRemove.Click += new EventHandler(btnRemove_Click);
            dvgWeapons.CellDoubleClick += dvgWeapons_CellDoubleClick;
            dvgWeapons.DataError += (s, e) => e.ThrowException = false;
        }

        public string Title
        {
            get { return lblTitle.Text; }
            set { lblTitle.Text = value; }
        }

        /// <summary>
        /// Vehicle weapons may be chosen as models, and each weapon has a count.
        /// </summary>
        public bool ForVehicle
        {
            get { return forVehicle; }
            set
            {
                forVehicle = value;
                colCount.Visible = value;
            }
        }

        /// <summary>
        /// Shows copies of the modifiers (none when null).
        /// </summary>
        public void Initialize(CharData myData, List<WeaponModifier> mods)
        {
            this.myData = myData;
            List<ComboBoxLoader<string>> skills = myData.Skills.OrderBy(ss => ss.Name)
                .Select(ss => new ComboBoxLoader<string>(ss.Name, ss.Key)).ToList();
            skills.Insert(0, new ComboBoxLoader<string>("", ""));
            colSkill.DataSource = skills;
            colSkill.DisplayMember = "Display";
            colSkill.ValueMember = "Value";
            colRange.DataSource = MySettings.GetEnumComboBox<WeaponRange>(false)
                .ConvertAll(cc => new ComboBoxLoader<string>(cc.Display, cc.Value.ToString()));
            colRange.DisplayMember = "Display";
            colRange.ValueMember = "Value";

            dvgWeapons.Rows.Clear();
            if (mods != null)
                foreach (WeaponModifier wm in mods)
                    AddRow(wm.Clone());
            CheckButtons();
        }

        /// <summary>
        /// The weapons as the grid shows them.
        /// </summary>
        public List<WeaponModifier> NewWeaponModifiers
        {
            get
            {
                dvgWeapons.EndEdit();
                List<WeaponModifier> list = new List<WeaponModifier>();
                foreach (DataGridViewRow row in dvgWeapons.Rows)
                {
                    WeaponModifier wm = ((WeaponModifier)row.Tag).Clone();
                    wm.UnarmedName = Convert.ToString(row.Cells[colName.Index].Value);
                    wm.SkillKey = Convert.ToString(row.Cells[colSkill.Index].Value);
                    wm.Damage = ToInt(row.Cells[colDamage.Index].Value);
                    wm.DamageAdd = ToInt(row.Cells[colDamageAdd.Index].Value);
                    wm.Crit = ToInt(row.Cells[colCrit.Index].Value);
                    WeaponRange range;
                    if (Enum.TryParse(Convert.ToString(row.Cells[colRange.Index].Value), out range))
                        wm.RangeValue = range;
                    wm.Unarmed = Convert.ToBoolean(row.Cells[colUnarmed.Index].Value);
                    if (forVehicle)
                        wm.VehicleWeaponCount = ToInt(row.Cells[colCount.Index].Value);
                    list.Add(wm);
                }
                return list;
            }
        }

        private static int ToInt(object value)
        {
            int i;
            int.TryParse(Convert.ToString(value), out i);
            return i;
        }

        private void AddRow(WeaponModifier wm)
        {
            DataGridViewRow row = dvgWeapons.Rows[dvgWeapons.Rows.Add(wm.UnarmedName,
                myData.Skills.Exists(ss => ss.Key == wm.SkillKey) ? wm.SkillKey : "",
                wm.Damage.ToString(), wm.DamageAdd.ToString(), wm.Crit.ToString(), wm.RangeValue.ToString(),
                wm.Unarmed, wm.VehicleWeaponCount.ToString())];
            row.Tag = wm;
        }

        private void CheckButtons()
        {
            btnRemove.Enabled = dvgWeapons.CurrentRow != null;
        }

        private void btnAdd_Click(object sender, EventArgs e)
        {
            using (frmAddWeaponModifier frm = new frmAddWeaponModifier())
            {
                WeaponModifier wm = frm.GetWeapon(myData, FindForm(), null, tr("AddTitle", "Weapon to start from:"), !forVehicle);
                if (wm != null && (!forVehicle || SetVehicleProperties(wm, 1)))
                    AddRow(wm);
            }
            CheckButtons();
        }

        /// <summary>
        /// A vehicle weapon's count cell opens its firing arcs, mounting and count again.
        /// </summary>
        private void dvgWeapons_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            if (!forVehicle || e.RowIndex < 0 || e.ColumnIndex != colCount.Index)
                return;
            dvgWeapons.EndEdit();
            DataGridViewRow row = dvgWeapons.Rows[e.RowIndex];
            WeaponModifier wm = (WeaponModifier)row.Tag;
            // The dialog counts 1 to 4.
            if (SetVehicleProperties(wm, Math.Max(1, Math.Min(4, ToInt(row.Cells[colCount.Index].Value))), wm.VehicleWeaponProperties))
                row.Cells[colCount.Index].Value = wm.VehicleWeaponCount.ToString();
        }

        /// <summary>
        /// Asks for the firing arcs, mounting, location and count of a vehicle weapon; false when
        /// cancelled. The qualities the weapon's properties carry are kept.
        /// </summary>
        private bool SetVehicleProperties(WeaponModifier wm, int count, VehicleWeaponProperties existing = null)
        {
            using (frmAddWeaponModVehProp frm = new frmAddWeaponModVehProp())
            {
                VehicleWeaponProperties prop = frm.GetVehWeapProp(myData, FindForm(), ref count, existing);
                if (prop == null)
                    return false;
                prop.Qualities = wm.VehicleWeaponProperties.Qualities;
                wm.VehicleWeaponProperties = prop;
                wm.VehicleWeaponCount = count;
                return true;
            }
        }

        private void btnRemove_Click(object sender, EventArgs e)
        {
            if (dvgWeapons.CurrentRow != null)
                dvgWeapons.Rows.Remove(dvgWeapons.CurrentRow);
            CheckButtons();
        }
    }
}
