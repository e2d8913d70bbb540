/*
 * Decorates an airing converter: the inner converter builds the airing, and each non-null result
 * is wrapped in PersistentLastViewedPositionAiring with the bus, storage, provider and message
 * converter given to this class. A null result is returned unchanged. Each wrapped airing starts
 * its own position load and bus subscription as soon as it is constructed, so every conversion
 * adds a subscription that lasts until that airing is disposed.
 */
using System;
using System.Text;
using Bellelin.Core.Conversion;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Messages.Model;
using Bellelin.TV.Application.Models.Airing;
using ISubscriptionManager = Bellelin.TV.Core.PublishSubscribePattern.TaskBased.ISubscriptionManager;
using IPublisher = Bellelin.TV.Core.PublishSubscribePattern.TaskBased.IPublisher;

namespace Bellelin.TV.Application.Models.Converters
{
    /// <summary>
    /// Implements both the converter interface and IDecorator, so callers can reach the inner
    /// converter through DecoratedObject.
    /// </summary>
    public class AiringDataModelToPersistentLastViewDomainModelConverter : IConverter<Tuple<IAiringDataModel, IChannel>, IAiring>, IDecorator<IConverter<Tuple<IAiringDataModel, IChannel>, IAiring>>
    {
        /// <summary>
        /// Assigned only in the constructor and never null after construction.
        /// </summary>
        private IConverter<Tuple<IAiringDataModel, IChannel>, IAiring> _DecoratedObject;
        /// <summary>
        /// Holds the subscription manager that each wrapped airing subscribes through.
        /// </summary>
        private readonly ISubscriptionManager _PublishSubscribe;
        private readonly IPublisher _Publisher;
        private readonly ILastViewedPositionStorage _LastViewedPositionStorage;
        private readonly ILastViewedPositionProvider _LastViewedPositionProvider;
        private readonly IConverter<IAiring, Messages.Model.Airing> _DomainToMessageAiringConverter;

        public AiringDataModelToPersistentLastViewDomainModelConverter(IConverter<Tuple<IAiringDataModel, IChannel>, IAiring> decoratedObject,
            ISubscriptionManager publishSubscribe, IPublisher publisher, ILastViewedPositionStorage lastViewedPositionStorage, ILastViewedPositionProvider lastViewedPositionProvider, IConverter<IAiring, Messages.Model.Airing> domainToMessageAiringConverter)
        {
            _DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            _PublishSubscribe = publishSubscribe ?? throw new ArgumentNullException(nameof(publishSubscribe));
            _Publisher = publisher ?? throw new ArgumentNullException(nameof(publisher));
            _LastViewedPositionStorage = lastViewedPositionStorage ?? throw new ArgumentNullException(nameof(lastViewedPositionStorage));
            _LastViewedPositionProvider = lastViewedPositionProvider ?? throw new ArgumentNullException(nameof(lastViewedPositionProvider));
            _DomainToMessageAiringConverter = domainToMessageAiringConverter ?? throw new ArgumentNullException(nameof(domainToMessageAiringConverter));
        }

        /// <summary>
        /// Explicit implementation exposing the inner converter this decorator wraps.
        /// </summary>
        IConverter<Tuple<IAiringDataModel, IChannel>, IAiring> IDecorator<IConverter<Tuple<IAiringDataModel, IChannel>, IAiring>>.DecoratedObject
        {
            get { return _DecoratedObject; }
        }

        /// <summary>
        /// Reachable only through the IConverter interface because it is implemented explicitly.
        /// </summary>
        IAiring IConverter<Tuple<IAiringDataModel, IChannel>, IAiring>.Convert(Tuple<IAiringDataModel, IChannel> source)
        {
            IAiring returnObject = _DecoratedObject.Convert(source);
            // Only non-null airings are wrapped; the five shared dependencies are passed to every
            // wrapper, so all wrapped airings publish and subscribe on the same bus.
            if (returnObject != null)
                returnObject = new PersistentLastViewedPositionAiring(returnObject, _PublishSubscribe, _Publisher, _LastViewedPositionStorage, _LastViewedPositionProvider, _DomainToMessageAiringConverter);

            return returnObject;
        }
    }
}
