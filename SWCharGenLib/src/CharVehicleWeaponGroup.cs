/*
 * Groups a vehicle weapon with a copy count that starts at 1.
 */
namespace SWCharGen
{
    [System.Serializable()]
    public class CharVehicleWeaponGroup
    {
        public CharVehicleWeapon BaseWeapon;
        public int Count = 1;
    }


}
