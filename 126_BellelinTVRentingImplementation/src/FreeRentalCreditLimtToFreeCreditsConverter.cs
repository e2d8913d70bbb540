using System;
using Bellelin.Core.Conversion;
using Bellelin.Core.Range;
using Bellelin.TV.Renting.API;

namespace Bellelin.TV.Renting.Implementation
{
    /// <summary>
    /// Converter from a free rental credit limit to a free credit.
    /// </summary>
    public class FreeRentalCreditLimtToFreeCreditsConverter : IConverter<double, ICredit>
    {
        private ICredit Convert(double source)
        {
            // NOTE:Return null if rentalCreditLimit is 0.
            if (source == 0)
            {
                return null;
            }
            // NOTE:Return price based on the maximum rentalCreditLimit
            return new FreeCredit
            {
                MaximumMoviePrice = source,
                Currency = new Euro(),
                Availability = new Range<DateTime>(DateTime.MinValue, DateTime.MaxValue)
            };
        }

        ICredit IConverter<double, ICredit>.Convert(double source)
        {
            return Convert(source);
        }
    }
}
