using Bellelin.TV.Renting.API;

namespace Bellelin.TV.Renting.Implementation
{
    /// <summary>
    /// Price.
    /// </summary>
    public class Price : IPrice
    {
        /// <summary>
        /// The price amount.
        /// </summary>
        /// <value>The price amount.</value>
        public double Amount { get; set; }

        /// <summary>
        /// The currency type.
        /// </summary>
        /// <value>The currency type.</value>
        public ICurrencyType Currency { get; set; }

        /// <summary>
        /// Price Determination.
        /// </summary>
        /// <value>The price determination.</value>
        public PriceDetermination PriceDetermination { get; set; }
    }
}
