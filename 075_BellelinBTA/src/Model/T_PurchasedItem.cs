/*
 * Data holder for one purchase: when it starts and expires, its description and item name, the
 * price paid, the transaction type and ID, the vendor and a widget flag.
 */
using System;

using Selberio.Core;

namespace Bellelin.BTA.Model
{
    public class T_PurchasedItem
    {
        internal const string PropertyPurchasedStartDate = "PurchasedStartDate";
        internal const string PropertyPurchasedExpiryDate = "PurchasedExpiryDate";
        internal const string PropertyDescription = "Description";
        internal const string PropertyContentItemName = "ContentItemName";
        internal const string PropertyPurchasePrice = "PurchasePrice";
        internal const string PropertyTransactionType = "TransactionType";
        internal const string PropertyTransactionId = "TransactionId";
        internal const string PropertyVendorId = "VendorId";
        internal const string PropertyIsWidget = "IsWidget";

        public DateTime PurchasedStartDate { get; set; }

        /// <summary>
        /// Nullable, unlike the start date, so a purchase without an expiry stays null.
        /// </summary>
        public DateTime? PurchasedExpiryDate { get; set; }

        public string Description { get; set; }

        public string ContentItemName { get; set; }

        public double PurchasePrice { get; set; }

        public T_TransactionTypeAPP TransactionType { get; set; }

        public T_ID TransactionId { get; set; }

        public int VendorId { get; set; }

        /// <summary>
        /// Kept as a string rather than a bool, so any text may be assigned.
        /// </summary>
        public string IsWidget { get; set; }
    }
}
