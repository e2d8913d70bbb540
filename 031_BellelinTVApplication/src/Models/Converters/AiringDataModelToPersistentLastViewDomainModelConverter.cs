/*
 * Decorates an airing converter so that every non-null airing it produces is wrapped in a
 * PersistentLastViewedPositionAiring built from the services given to the constructor. The
 * constructor rejects any null dependency, and each Convert call hands the same shared services to
 * a new wrapper.
 */
using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DataModel;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.Messages;
using System;

namespace Bellelin.TV.Application.Models.Converters
{
    public class AiringDataModelToPersistentLastViewDomainModelConverter : IConverter<IAiringDataModel, IAiring>, IDecorator<IConverter<IAiringDataModel, IAiring>>
    {
        private IConverter<IAiringDataModel, IAiring> _DecoratedObject;
        private readonly ISubscriptionManager _PublishSubscribe;
        private readonly IPublisher _Publisher;
        private readonly ILastViewedPositionStorage _LastViewedPositionStorage;
        private readonly ILastViewedPositionProvider _LastViewedPositionProvider;
        private readonly IConverter<IAiring, Messages.Model.Airing> _DomainToMessageAiringConverter;

        public AiringDataModelToPersistentLastViewDomainModelConverter(
            IConverter<IAiringDataModel, IAiring> decoratedObject,
            ISubscriptionManager publishSubscribe,
            IPublisher publisher,
            ILastViewedPositionStorage lastViewedPositionStorage,
            ILastViewedPositionProvider lastViewedPositionProvider,
            IConverter<IAiring, Messages.Model.Airing> domainToMessageAiringConverter)
        {
            _DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            _PublishSubscribe = publishSubscribe ?? throw new ArgumentNullException(nameof(publishSubscribe));
            _Publisher = publisher ?? throw new ArgumentNullException(nameof(publisher));
            _LastViewedPositionStorage = lastViewedPositionStorage ?? throw new ArgumentNullException(nameof(lastViewedPositionStorage));
            _LastViewedPositionProvider = lastViewedPositionProvider ?? throw new ArgumentNullException(nameof(lastViewedPositionProvider));
            _DomainToMessageAiringConverter = domainToMessageAiringConverter ?? throw new ArgumentNullException(nameof(domainToMessageAiringConverter));
        }

        /// <summary>
        /// Exposes the inner converter through the decorator interface.
        /// </summary>
        IConverter<IAiringDataModel, IAiring> IDecorator<IConverter<IAiringDataModel, IAiring>>.DecoratedObject => _DecoratedObject;

        IAiring IConverter<IAiringDataModel, IAiring>.Convert(IAiringDataModel source)
        {
            // The inner converter does the actual mapping; this class only adds the wrapper.
            var result = _DecoratedObject.Convert(source);
            // A null result is returned unchanged rather than wrapped.
            if (result != null)
            {
                // Each call creates a new wrapper, which on construction starts loading the stored
                // position and subscribes to position change messages, so converting the same data
                // model twice yields two independent instances that both receive each other's
                // messages.
                result = new Airing.PersistentLastViewedPositionAiring(result, _PublishSubscribe, _Publisher, _LastViewedPositionStorage, _LastViewedPositionProvider, _DomainToMessageAiringConverter);
            }

            return result;
        }
    }
}
