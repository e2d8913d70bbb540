/*
 * List of WebAccessRentalItem entries that also records one rental type for the whole set, reached
 * through ContentDisplay.RentalItems.
 */
using System.Collections.Generic;
using System.Runtime.Serialization;

namespace Bellelin.SELTANEX.Model
{
    public class WebAccessRentalItems : List<WebAccessRentalItem>
    {
        /// <summary>
        /// Per-item element name for the rentals in this list; RentalType applies to all of them at
        /// once.
        /// </summary>
        public const string PropertyListItem = "RentalItem";
        public const string PropertyRentalType = "RentalType";

        //<Rental_Items>
        //  <Rental_Item ... />
        //  <Rental_Item ... />
        //  <Rental_Item ... />
        //  <Rental_Item ... />
        //  <Rental_Item ... />
        //  <Rental_Item ... />
        //  <Rental_Item ... />
        //  <Rental_Item ... />
        //</Rental_Items>

        //<Rental_Items RentalType="Defined">
        [DataMember(Name=PropertyRentalType)]
        public RentalType RentalType { get; set; }
    }
}
