/*
 * Declares two ways to build a VOD search result item: from an id, its variants and rentals, or
 * from a whole VOD.
 */
using System.Collections.Generic;
using Bellelin.TV.Renting.API;
using Bellelin.TV.Search.API;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.SearchIntegration
{
    public interface IVODSearchResultItemFactory
    {
        ISearchResultItem CreateRentedVODSearchResultItem(IVODId vodId, IEnumerable<IVODVariant> variants, IEnumerable<IRental> rentedVariants);
        ISearchResultItem CreateRentableVODSearchResultItem(IVOD vod);
    }
}
