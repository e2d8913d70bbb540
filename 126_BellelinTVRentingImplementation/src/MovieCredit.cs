/*
 * Obsolete credit carrying only an availability date range; it declares the currency type
 * interface but adds nothing for it.
 */
using System;
using Bellelin.Core.Range;
using Bellelin.TV.Renting.API;

namespace Bellelin.TV.Renting.Implementation
{
    /// <summary>
    /// Concrete Implementatiojn.
    /// </summary>
    [Obsolete("2020/04/02: Will be removed in the near future.")]
    public class MovieCredit : ICredit, ICurrencyType
    {
        public IRange<DateTime> Availability { get; set; }
    }
}
