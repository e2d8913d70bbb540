/*
 * Free credit with an availability range, capped by a maximum movie price in a given currency.
 */
using System;
using Bellelin.Core.Range;
using Bellelin.TV.Renting.API;

namespace Bellelin.TV.Renting.Implementation
{
    public class FreeCredit : ICredit, ICurrencyType
    {
        public IRange<DateTime> Availability { get; set; }

        public double MaximumMoviePrice { get; set; }

        public Bellelin.TV.Renting.API.ICurrencyType Currency { get; set; }
    }
}
