using Bellelin.BTA.Model.Constants;
using System;
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    /// <summary>
    /// One rental history entry from the billing information.
    /// </summary>
    public class T_RentalTransaction
    {
        public const string PropertyDateTime            = "DateTime";
        public const string PropertyExpDateTime         = "ExpDateTime";
        public const string PropertyContentItemName     = "ContentItemName";
        public const string PropertyChargeAmount        = "ChargeAmount";
        public const string PropertyTransactionType     = "TransactionType";
        public const string PropertyContentRatingType   = "ContentRatingType";
        public const string PropertyContentRating       = "ContentRating";
        public const string PropertyPaymentType         = "PaymentType";

        /// <summary>
        /// The date and time of the transaction.
        /// </summary>
        [DataMember(Name = PropertyDateTime)]
        public DateTime DateTime { get; set; }

        /// <summary>
        /// The expiry date.
        /// </summary>
        [DataMember(Name = PropertyExpDateTime)]
        public DateTime ExpDateTime { get; set; }

        /// <summary>
        /// Name of the rented content.
        /// </summary>
        [DataMember(Name = PropertyContentItemName)]
        public string ContentItemName { get; set; }

        /// <summary>
        /// Amount charged for the transaction (e.g. -1.61).
        /// </summary>
        [DataMember(Name = PropertyChargeAmount)]
        public double ChargeAmount { get; set; }

        /// <summary>
        /// Type of rental transaction.
        /// </summary>
        [DataMember(Name = PropertyTransactionType)]
        public T_TransactionType TransactionType { get; set; }

        /// <summary>
        /// Rating type declared in the VOD movie.
        /// </summary>
        [DataMember(Name = PropertyContentRatingType)]
        public T_RatingType ContentRatingType { get; set; }

        /// <summary>
        /// Rating declared in the VOD movie.
        /// </summary>
        [DataMember(Name = PropertyContentRating)]
        public string ContentRating { get; set; }

        /// <summary>
        /// Type of payment.
        /// </summary>
        [DataMember(Name = PropertyPaymentType)]
        public T_PaymentType PaymentType { get; set; }
    }
}
