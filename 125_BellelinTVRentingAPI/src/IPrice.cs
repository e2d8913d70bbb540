namespace Bellelin.TV.Renting.API
{
    /// <summary>
    /// The <see cref="IPrice"/> interface describes an amount and a corresponding currency, for which the <see cref="IPrice"/> instance was defined.
    /// </summary>
    public interface IPrice
    {
        /// <summary>
        /// Gets the amount.
        /// </summary>
        /// <value>The amount.</value>
        double Amount { get; }

        /// <summary>
        /// Gets the currency of the amount.
        /// </summary>
        /// <value>The currency.</value>
        ICurrencyType Currency { get; }
    }
}
