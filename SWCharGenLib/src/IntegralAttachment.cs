/*
 * Holds one integral attachment as an item attachment, a vehicle weapon upgrade, or both.
 */
using System;
using System.Xml.Serialization;

namespace SWCharGen
{
    [Serializable]
    public class IntegralAttachment
    {
        public IntegralAttachment()
        {
            Attachment = null;
            WeaponUpgrade = null;
        }

        public ItemAttachment Attachment { get; set; }
        public CharVehicleWeaponUpgrade WeaponUpgrade { get; set; }

        /// <summary>
        /// True once either part is set.
        /// </summary>
        public bool IsSet
        {
            get { return Attachment != null || WeaponUpgrade != null; }
        }
    }
}
