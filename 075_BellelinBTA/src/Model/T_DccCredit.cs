using System;
using System.Xml.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Represents a credit for Digital Cinema services.
    /// </summary>
    public class T_DccCredit
    {
        /// <summary>
        /// XML element names for the credit fields.
        /// </summary>
        internal const string PropertyDccCreditTypeId = "DccCreditTypeID";
        internal const string PropertyValidityStart = "ValidityStart";
        internal const string PropertyValidityEnd = "ValidityEnd";
        internal const string PropertyDccId = "DccID";

        /// <summary>
        /// Gets or sets the Digital Cinema credit type id.
        /// </summary>
        public int DccCreditTypeId { get; set; }

        /// <summary>
        /// Gets or sets the validity start of the credit.
        /// </summary>
        public DateTime ValidityStart { get; set; }

        /// <summary>
        /// Gets or sets the validity end of the credit.
        /// </summary>
        public DateTime ValidityEnd { get; set; }

        /// <summary>
        /// Gets or sets the Digital Cinema account id for this credit.
        /// </summary>
        public int DccId { get; set; }
    }
}
