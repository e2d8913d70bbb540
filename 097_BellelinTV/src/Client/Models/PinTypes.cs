/*
 * Lists the two pin types, each pairing a name with a lowercase string value.
 */
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.Client.Models
{
    public class PinTypes : Enumeration<PinType>
    {
        public static PinType AccountPin = new PinType("AccountPin", "accountpin");

        public static PinType PurchasePin = new PinType("PurchasePin", "purchasepin");
    }
}
