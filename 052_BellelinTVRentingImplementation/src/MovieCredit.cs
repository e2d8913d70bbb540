/*
 * A credit defined only by its availability range, also usable as a currency type.
 */
using Bellelin.Core.Range;
using Bellelin.TV.Renting.API;
using System;

namespace Bellelin.TV.Renting.Implementation
{
    public class MovieCredit :
        ICredit, ICurrencyType
    {
        public IRange<DateTime> Availability { get; set; }
    }
}
