using Bellelin.BTA.Core;
using System.Runtime.Serialization;
using Bellelin.BTA.Model.Constants;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// Described the subsription information.
    /// </summary>
    public class T_SubscriberBillingInfo
    {
        /// <summary>
        /// Element names must match the server schema; Name is shared in spelling with
        /// Server.PropertyName.
        /// </summary>
        public const string PropertySubscriberAccountNumber = "SubscriberAccountNumber";
        public const string PropertyName                    = "Name";
        public const string PropertyAddressLine1            = "AddressLine1";
        public const string PropertyAddressLine2            = "AddressLine2";
        public const string PropertyAddressCity             = "AddressCity";
        public const string PropertyAddressState            = "AddressState";
        public const string PropertyPostalCode              = "PostalCode";
        public const string PropertyAccountHistoryDays      = "AccountHistoryDays";
        public const string PropertyRentalTransactionList   = "RentalTransactionList";

        /// <summary>
        /// The subscriber account number.
        /// </summary>
        [DataMember(Name = PropertySubscriberAccountNumber)]
        public string SubscriberAccountNumber { get; set; }

        /// <summary>
        /// The name of the subscriber.
        /// </summary>
        [DataMember(Name = PropertyName)]
        public string Name { get; set; }

        /// <summary>
        /// The address line 1.
        /// </summary>
        [DataMember(Name = PropertyAddressLine1)]
        public string AddressLine1 { get; set; }

        /// <summary>
        /// The address line 2.
        /// </summary>
        [DataMember(Name = PropertyAddressLine2)]
        public string AddressLine2 { get; set; }

        /// <summary>
        /// The subscriber city.
        /// </summary>
        [DataMember(Name = PropertyAddressCity)]
        public string AddressCity { get; set; }

        /// <summary>
        /// The subscriber state.
        /// </summary>
        [DataMember(Name = PropertyAddressState)]
        public string AddressState { get; set; }

        /// <summary>
        /// The subscriber postal code.
        /// </summary>
        [DataMember(Name = PropertyPostalCode)]
        public string PostalCode { get; set; }

        /// <summary>
        /// The number of days the account history will back for the rental transactions.
        /// </summary>
        [DataMember(Name = PropertyAccountHistoryDays)]
        public int AccountHistoryDays { get; set; }

        /// <summary>
        /// The subscriber's rental transaction. The number of entries is limited to 10 per request.
        /// </summary>
        [DataMember(Name = PropertyRentalTransactionList)]
        public T_RentalTransactionList RentalTransactionList { get; set; }
    }
}
