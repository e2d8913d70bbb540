/*
 * T_Purchased wraps a PurchasedItems list, which is a list of purchased items carrying an optional
 * overall total.
 */
using System;
using System.Collections.Generic;

using Selberio.Core;

namespace Bellelin.BTA.Model
{
    public class PurchasedItems : List<T_PurchasedItem>
    {
        internal const string PropertyListItem = "PurchasedItem";
        internal const string PropertyTotalPurchasedItems = "totalPurchasedItems";

        public PurchasedItems()
        {
        }

        public PurchasedItems(IEnumerable<T_PurchasedItem> collection) : base(collection)
        {
        }

        /// <summary>
        /// Nullable and set separately, so it may be null or differ from Count.
        /// </summary>
        public Nullable<int> TotalPurchasedItems { get; set; }
    }

    public class T_Purchased
    {
        internal const string PropertyPurchasedItems = "PurchasedItems";

        public PurchasedItems PurchasedItems { get; set; }
    }
}
