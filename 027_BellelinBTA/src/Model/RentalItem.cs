/*
 * Pairs a T_RentalItem with its RentalType, where null stands for Undefined, and a T_TRC. Each
 * member is mapped by one of the constants above.
 */
using System.Runtime.Serialization;

namespace Bellelin.BTA.Model
{
    public class RentalItem
    {
        public const string PropertyRentalType = "RentalType";
        public const string PropertyRentalTrc = "RentalTRC";
        public const string PropertyRentalItem = "RentalItem";

        [DataMember(Name=PropertyRentalItem)]
        public T_RentalItem T_RentalItem { get; set; }

        [DataMember(Name=PropertyRentalType)]
        public RentalType RentalType { get; set; }

        [DataMember(Name = PropertyRentalTrc)]
        public T_TRC RentalTrc { get; set; }
    }
}
