namespace Bellelin.TV.Application.Services.VODCatalog
{
    using System.Collections.Generic;
    using Bellelin.Core.Container;

    /// <summary>
    /// A catalogue video variant together with its retail information (state, start date,
    /// availability, offers) and its last viewed position; the raw BTA movie and prices it was
    /// built from stay reachable as contained items.
    /// </summary>
    public interface IVODVariantRetailAwareAdapter :
        Bellelin.TV.VODCatalog.API.IVODVariant,
        IVODVariantRetailInformation,
        Bellelin.TV.DataModel.IDisabilitySupport,
        Bellelin.TV.DomainModel.ILastViewedPositionModel,
        IContainer<Bellelin.BTA.Model.T_Movie>,
        IContainer<IEnumerable<Bellelin.BTA.Model.Price>>
    {
    }
}
