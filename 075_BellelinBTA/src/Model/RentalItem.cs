/*
 * Data holder for one rental entry: the rental item, its rental type and its TRC, mapped by
 * DataMember to the names RentalItem, RentalType and RentalTRC. It has no validation or
 * serialization of its own.
 */
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class RentalItem
    {
        public const string PropertyRentalType = "RentalType";
        public const string PropertyRentalTrc = "RentalTRC";
        public const string PropertyRentalItem = "RentalItem";

        [DataMember(Name = PropertyRentalItem)]
        public T_RentalItem T_RentalItem { get; set; }

        [DataMember(Name = PropertyRentalType)]
        public RentalType RentalType { get; set; }
        [DataMember(Name = PropertyRentalTrc)]
        public T_TRC RentalTrc { get; set; }
    }
}
