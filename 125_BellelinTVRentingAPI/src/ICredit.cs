using Bellelin.Core.Range;

namespace Bellelin.TV.Renting.API
{
    /// <summary>
    /// The <see cref="ICredit"/> interface describes an amount of credit owned by a <see cref="ICustomer"/>, which simulates a monetary value.
    /// Certain service providers might present this to the customer as a loyalty reward that can then be used to rent movies and other content.
    /// </summary>
    /// <seealso cref="Bellelin.TV.Renting.API.ICurrencyType" />
    public interface ICredit : ICurrencyType
    {
        /// <summary>
        /// Gets the time span over which the credit is available to the owner.
        /// </summary>
        /// <value>The credit availability.</value>
        IRange<System.DateTime> Availability { get; }
    }
}
