/*
 * Decorates another airing converter: it lets the inner converter build the airing, then wraps the
 * result in a ProgressAwareAiring bound to the event bus. The interface members are implemented
 * explicitly and forward to protected virtual members, so subclasses can replace the inner
 * converter, bus or conversion step.
 */
using Bellelin.Core.Conversion;
using Bellelin.Core.DecoratorPattern;
using Bellelin.TV.DataModel;
using System;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;


namespace Bellelin.TV.DomainModel.Converters
{
    public class ProgressAwareAiringToDomainModelConverter : IConverter<Tuple<IAiringDataModel, IChannel>, IAiring>, IDecorator<IConverter<Tuple<IAiringDataModel, IChannel>, IAiring>>
    {
        protected virtual IConverter<Tuple<IAiringDataModel, IChannel>, IAiring> DecoratedObject { get; }
        protected virtual ISubscriptionManager EventBus { get; }


        public ProgressAwareAiringToDomainModelConverter(IConverter<Tuple<IAiringDataModel, IChannel>, IAiring> decoratedObject, ISubscriptionManager eventBus)
        {
            DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));
        }


        IConverter<Tuple<IAiringDataModel, IChannel>, IAiring> IDecorator<IConverter<Tuple<IAiringDataModel, IChannel>, IAiring>>.DecoratedObject => DecoratedObject;
        /// <summary>
        /// Calls made through the IConverter interface land on the protected virtual Convert, so
        /// overrides in subclasses take effect.
        /// </summary>
        IAiring IConverter<Tuple<IAiringDataModel, IChannel>, IAiring>.Convert(Tuple<IAiringDataModel, IChannel> source) => Convert(source);

        protected virtual IAiring Convert(Tuple<IAiringDataModel, IChannel> source)
        {
            // The inner conversion runs first; whatever it returns, including null for a null
            // tuple from AiringToDomainModelConverter, is handed to ProgressAwareAiring unchanged.
            return new ProgressAwareAiring(DecoratedObject.Convert(source), EventBus);
        }
    }
}
