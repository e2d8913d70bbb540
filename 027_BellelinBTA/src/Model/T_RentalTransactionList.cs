/*
 * A list of T_RentalTransaction entries; PropertyListItem names each serialized item.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class T_RentalTransactionList : List<T_RentalTransaction>
    {
        public const string PropertyListItem = "RentalTransaction";
    }
}
