using Bellelin.Core.Range;
using System;

namespace Bellelin.TV.Renting.API
{
    /// <summary>
    /// A credit is itself a currency type, so a price can be expressed in credits.
    /// </summary>
    public interface ICredit : ICurrencyType
    {
        /// <summary>
        /// The timeframe in which this credit is applicable.
        /// </summary>
        IRange<DateTime> Availability { get; }
    }
}
