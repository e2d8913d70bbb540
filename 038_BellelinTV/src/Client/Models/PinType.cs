/*
 * Declares a string-valued enumeration of PIN kinds with two predefined members, each pairing a
 * name with a lowercase string value.
 */
using Bellelin.Core;

namespace Bellelin.TV.Client.Models
{
    public class PinType : EnumerationValue<string>
    {
        public PinType(string name, string value) : base(name, value)
        {
        }
    }

    public class PinTypes : Enumeration<PinType>
    {
        public PinTypes()
        {
        }

        public static PinType AccountPin = new PinType("AccountPin", "accountpin");

        public static PinType PurchasePin = new PinType("PurchasePin", "purchasepin");
    }
}
