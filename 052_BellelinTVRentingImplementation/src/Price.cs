/*
 * A price as a double amount with its currency and determination; an unset determination stays
 * null, equal to Undefined.
 */
using Bellelin.TV.Renting.API;

namespace Bellelin.TV.Renting.Implementation
{
    public class Price
        : IPrice
    {
        public double Amount { get; set; }

        public ICurrencyType Currency { get; set; }


        public PriceDetermination PriceDetermination { get; set; }
    }
}
