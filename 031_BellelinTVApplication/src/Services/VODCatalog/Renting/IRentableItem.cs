/*
 * An IRentItem that also exposes the rent offers for it as a read-only sequence.
 */
using Bellelin.TV.Renting.API;
using System.Collections.Generic;

namespace Bellelin.TV.Application.Services.VODCatalog.Renting
{
    public interface IRentableItem : IRentItem
    {
        IEnumerable<IRentOffer> RentOffers { get; }
    }
}
