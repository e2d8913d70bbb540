/*
 * List of rental transactions with RentalTransaction as its list item name.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class T_RentalTransactionList : List<T_RentalTransaction>
    {
        public const string PropertyListItem = "RentalTransaction";
    }
}
