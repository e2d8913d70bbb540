/*
 * List of rental entries with a single RentalType for the whole list rather than per item;
 * RentalType is null, that is Undefined, until set.
 */
using System.Collections.Generic;

namespace Bellelin.BTA.Model
{
    public class WebAccessRentalItems : List<WebAccessRentalItem>
    {
        internal const string PropertyListItem = "RentalItem";
        internal const string PropertyRentalType = "RentalType";

        public WebAccessRentalItems()
        { }

        public WebAccessRentalItems(IEnumerable<WebAccessRentalItem> collection)
            : base(collection)
        { }

        public WebAccessRentalType RentalType { get; set; }
    }
}
