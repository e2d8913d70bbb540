/*
 * Describes one rented item: its subtype, numeric item and transaction ids, the rental's start and
 * expiry times, a root category and an optional display channel number. Member names come from the
 * constants.
 */
using System;
using System.Runtime.Serialization;


namespace Bellelin.BTA.Model
{
    public class T_OCI_RentedItem
    {
        public const string PropertyItemSubType = "ItemSubType";
        public const string PropertyItemId = "ItemID";
        public const string PropertyRentalTransactionId = "RentalTransactionID";
        public const string PropertyStartTime = "StartTime";
        public const string PropertyExpireTime = "ExpireTime";
        public const string PropertyRootCategory = "RootCategory";
        public const string PropertyDisplayChannelNumber = "DisplayChannelNumber";

        #region Properties

        /// <summary>
        /// Typed as the closed subtype set, so a value is one of its static instances, such as VOD
        /// or PPV, or null.
        /// </summary>
        [DataMember(Name = PropertyItemSubType)]
        public T_OCI_Rental_ItemSubType ItemSubType { get; set; }

        [DataMember(Name = PropertyItemId)]
        public int ItemId { get; set; }

        [DataMember(Name = PropertyRentalTransactionId)]
        public int RentalTransactionId { get; set; }

        [DataMember(Name = PropertyStartTime)]
        public DateTime StartTime { get; set; }

        [DataMember(Name = PropertyExpireTime)]
        public DateTime ExpireTime { get; set; }

        [DataMember(Name = PropertyRootCategory)]
        public string RootCategory { get; set; }

        /// <summary>
        /// Nullable, so an item without a channel number can be represented, unlike the other
        /// numeric fields.
        /// </summary>
        [DataMember(Name = PropertyDisplayChannelNumber)]
        public int? DisplayChannelNumber { get; set; }
        #endregion Properties
    }
}
