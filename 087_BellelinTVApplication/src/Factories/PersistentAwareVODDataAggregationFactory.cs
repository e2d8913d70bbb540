using System;
using System.Collections.Generic;
using System.Threading;
using Bellelin.API.VODCatalog;
using Bellelin.Core.DecoratorPattern;
// using Bellelin.Core.Helper; (names no namespace)
using Bellelin.TV.Application.Models.PersistentLastViewedPosition;
using Bellelin.TV.Application.Services.VODCatalog;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Renting.API;
using Bellelin.TV.Subscription.API;
using Bellelin.TV.VODCatalog.API;

namespace Bellelin.TV.Application.Factories
{
    /// <summary>
    /// Decorates given Vod data aggregation factory by persistently storing the last viewed position.
    /// VOD data objects given by decorated Vod data aggregation factory get the ILastViewedPositionProvider and
    /// ILastViewedPositionStorage interfaces injected in them.
    /// </summary>
    public class PersistentAwareVODDataAggregationFactory : IDecorator<IVODDataAggregationFactory>, IVODDataAggregationFactory
    {
        private readonly ILastViewedPositionStorage _LastViewedPositionStorage;
        private readonly ILastViewedPositionProvider _LastViewedPositionProvider;

        public PersistentAwareVODDataAggregationFactory(IVODDataAggregationFactory decoratedObject, ILastViewedPositionStorage lastViewedPositionStorage, ILastViewedPositionProvider lastViewedPositionProvider)
        {
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            _LastViewedPositionStorage = lastViewedPositionStorage ?? throw new ArgumentNullException(nameof(lastViewedPositionStorage));
            _LastViewedPositionProvider = lastViewedPositionProvider ?? throw new ArgumentNullException(nameof(lastViewedPositionProvider));
        }

        public virtual IVODDataAggregationFactory DecoratedObject
        {
            get;
        }

        /// <summary>
        /// The decorated result is cast with "as", so if the inner factory returns a group that is
        /// not an IVODVariantGroupRetailAwareAdapter, a null adapter is passed to the wrapper.
        /// </summary>
        public IVODVariantGroup AggregateVODVariantGroupData(IVODVariantGroup vodVariantGroup,
            IEnumerable<IRental> rentals,
            IEnumerable<ICredit> credits,
            IEnumerable<IPackageItemId> subscribedPackageIds,
            CancellationToken? cancellationToken = null)
        {
            // The inner factory does the aggregation first, then the result is wrapped so that the
            // last viewed position is read from and written to the injected storage and provider.
            return new PersistentLastViewedPositionVODVariantGroup(DecoratedObject.AggregateVODVariantGroupData(vodVariantGroup, rentals, credits, subscribedPackageIds, cancellationToken) as IVODVariantGroupRetailAwareAdapter,
                _LastViewedPositionStorage,
                _LastViewedPositionProvider,
                fetchLastViewPosition: true);
        }

        /// <summary>
        /// The same as the group case: a variant that is not an IVODVariantRetailAwareAdapter
        /// reaches the wrapper as null, and fetchLastViewPosition is always true here.
        /// </summary>
        public IVODVariant AggregateVODVariantData(IVODVariant vodVariant,
            IEnumerable<IRental> rentals,
            IEnumerable<ICredit> credits,
            IEnumerable<IPackageItemId> subscribedPackageIds,
            CancellationToken? cancellationToken = null)
        { 
            return new PersistentLastViewedPositionVODVariant(DecoratedObject.AggregateVODVariantData(vodVariant, rentals, credits, subscribedPackageIds, cancellationToken) as IVODVariantRetailAwareAdapter,
               _LastViewedPositionStorage,
               _LastViewedPositionProvider,
               fetchLastViewPosition: true);
        }
    }
}
