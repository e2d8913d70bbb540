/*
 * Extends the renting API's IRentItem with the rent offers listed for it.
 */
namespace Bellelin.TV.Application.Services.VODCatalog.Renting
{
    using System.Collections.Generic;
    using TV.Renting.API;

    public interface IRentableItem : IRentItem
    {
        IEnumerable<IRentOffer> RentOffers { get; }
    }
}
