/*
 * Describes a VOD variant's retail state, an optional start date, an availability date range and
 * rent price offers from the renting API.
 */
namespace Bellelin.TV.Application.Services.VODCatalog
{
    using System;
    using System.Collections.Generic;
    using Bellelin.Core.Range;
    using RentingApi = TV.Renting.API;

    public interface IVODVariantRetailInformation
    {
        VODVariantRetailState State { get; }

        DateTime? StartDate { get; }

        IRange<DateTime> Availability { get; }

        IEnumerable<RentingApi.IRentOffer> PriceOffers { get; }
    }
}
