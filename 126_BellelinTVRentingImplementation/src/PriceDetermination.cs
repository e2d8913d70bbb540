/*
 * Named string values describing how a price was determined: two predefined instances plus a null
 * Undefined. The constructor is public, so further values can be created.
 */
using Bellelin.Core.Enumeration;

namespace Bellelin.TV.Renting.Implementation
{
    /// <summary>
    /// Price Determination
    /// </summary>
    public class PriceDetermination : EnumerationValue<string>
    {
        #region Fields

        public static readonly PriceDetermination Undefined = null;
        public static readonly PriceDetermination OriginalPrice = new PriceDetermination("OriginalPrice", "OriginalPrice");
        public static readonly PriceDetermination AvailableUnderSubscription = new PriceDetermination("AvailableUnderSubscription", "AvailableUnderSubscription");

        #endregion

        #region Constructors

        /// <summary>
        /// Unlike ParentalRating, name and value are passed to the base in the same order.
        /// </summary>
        public PriceDetermination(string name, string value) : base(name, value)
        {
        }

        #endregion

        #region Methods

        public override string ToString()
        {
            // A string ignores the "d" format, so OriginalPrice prints as
            // "Bellelin.TV.Renting.Implementation.PriceDetermination: OriginalPrice".
            return string.Format("{0}: {1:d}", this.GetType().FullName, this.Value);
        }

        #endregion
    }
}
