using System.Xml.Serialization;

namespace SWCharGen
    {
    /// <summary>
    /// Enumerates the Obligation/Duty
    /// </summary>
    public enum ObligDutyEnum
        {
        /// <summary>
        /// Obligation
        /// </summary>
        odeObligation,
        /// <summary>
        /// Duty
        /// </summary>
        odeDuty
        }
    }
