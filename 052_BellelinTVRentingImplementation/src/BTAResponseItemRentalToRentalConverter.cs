/*
 * Converts a rental response into a Rental carrying only its availability; a response without
 * RentalInformation yields null.
 */
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Core.Range;
using Bellelin.TV.Renting.API;
using System;

namespace Bellelin.TV.Renting.Implementation
{
    public class BTAResponseItemRentalToRentalConverter
        : IConverter<BTAResponseItemRental, IRental>
    {
        IRental IConverter<BTAResponseItemRental, IRental>.Convert(BTAResponseItemRental source)
        {
            var info = source?.RentalInformation;

            if (info == null)
            {
                return null;
            }

            // Missing start or expiry times become DateTime.MinValue, so a missing expiry gives a
            // range ending at MinValue.
            return new Rental
            {
                Availability = new Range<DateTime>(info.StartTime.GetValueOrDefault(), info.ExpireTime.GetValueOrDefault()),
            };
        }
    }
}
