namespace Bellelin.TV.Renting.API
{
    /// <summary>
    /// An amount paired with the currency type it is expressed in.
    /// </summary>
    public interface IPrice
    {
        /// <summary>
        /// The amount of this price.
        /// </summary>
        double Amount { get; }

        /// <summary>
        /// The currency type of this price.
        /// </summary>
        ICurrencyType Currency { get; }
    }
}
