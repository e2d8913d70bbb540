/*
 * Declares a contract that takes a VOD catalog item together with rentals, credits and subscribed
 * package ids, and returns an object of the same type. One method handles variant groups and the
 * other handles single variants, and each takes an optional cancellation token.
 */
namespace Bellelin.TV.Application.Factories
{
    using System.Collections.Generic;
    using System.Threading;
    using API = Bellelin.API.VODCatalog;
    using Api = TV.VODCatalog.API;
    using Renting = Bellelin.TV.Renting.API;
    using Subscription = Bellelin.TV.Subscription.API;

    public interface IVODDataAggregationFactory
    {
        /// <summary>
        /// Works on a variant group from the Bellelin.API.VODCatalog namespace, which differs from
        /// the TV.VODCatalog.API variant below.
        /// </summary>
        API.IVODVariantGroup AggregateVODVariantGroupData(
            API.IVODVariantGroup vodVariantGroup,
            IEnumerable<Renting.IRental> rentals,
            IEnumerable<Renting.ICredit> credits,
            IEnumerable<Subscription.IPackageItemId> subscribedPackageIds,
            CancellationToken? cancellationToken = null);

        /// <summary>
        /// Omitting the token passes null rather than CancellationToken.None, so implementations
        /// must handle a null token.
        /// </summary>
        Api.IVODVariant AggregateVODVariantData(
            Api.IVODVariant vodVariant,
            IEnumerable<Renting.IRental> rentals,
            IEnumerable<Renting.ICredit> credits,
            IEnumerable<Subscription.IPackageItemId> subscribedPackageIds,
            CancellationToken? cancellationToken = null);
    }
}
