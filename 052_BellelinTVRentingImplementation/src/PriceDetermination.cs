/*
 * Enumeration of how a price was determined; both defined members use the same string as name and
 * value.
 */
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.Renting.Implementation
{
    public class PriceDetermination :
        EnumerationValue<string>
    {
        /// <summary>
        /// Default of a class, so Undefined is null and equals any unset Price.PriceDetermination.
        /// </summary>
        public static readonly PriceDetermination Undefined = default(PriceDetermination);

        public static readonly PriceDetermination OriginalPrice = new PriceDetermination("OriginalPrice", "OriginalPrice");
        public static readonly PriceDetermination AvailableUnderSubscription = new PriceDetermination("AvailableUnderSubscription", "AvailableUnderSubscription");
        /// <summary>
        /// Public, unlike the other enumeration constructors here.
        /// </summary>
        public PriceDetermination(string name, string value)
            : base(name, value)
        {
        }

        public override string ToString()
        {
            return string.Format("{0}: {1:d}", GetType().FullName, Value);
        }
    }
}
