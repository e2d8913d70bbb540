/*
 * Decorates another airing converter so that each airing it produces is wrapped in a
 * RecordingStatusAwareAiring. That wrapper is also given the event bus, the series-detail
 * converter and the two command objects. The commands are not constructor arguments; they come
 * through write-only properties that can be set after construction. Convert reads the fields at
 * the moment it runs, so airings converted before a command is set are given whatever value the
 * field held then, null included. The inner converter stays reachable through IDecorator.
 */
namespace Bellelin.TV.DomainModel.Converters
{
    using Bellelin.Core.CommandPattern.TaskBased;
    using Bellelin.Core.Conversion;
    using Bellelin.Core.DecoratorPattern;
    using Bellelin.Core.TaskBased;
    using Bellelin.TV.Core;
    using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
    using Bellelin.TV.DataModel;
    using Bellelin.TV.Messages.Model;
    using System;
    using System.Collections.Generic;

    public class RecordingStatusAwareAiringToDomainModelConverter : IConverter<Tuple<IAiringDataModel, IChannel>, IAiring>, IDecorator<IConverter<Tuple<IAiringDataModel, IChannel>, IAiring>>
    {
        private readonly IConverter<Tuple<IAiringDataModel, IChannel>, IAiring> _DecoratedObject;
        private readonly ISubscriptionManager _EventBus;
        private readonly IConverter<SeriesDetail, ISeriesDetail> _SeriesDetailMessageToDomainModelConverter;

        /// <summary>
        /// Starts as null and is only changed through the setter below; nothing here checks it for
        /// null before it is passed on.
        /// </summary>
        private IContextualCommand<IAiring, IDomainModelResult<ICollection<IRecording>>> _GetRecordingsForAiringCommand;
        public IContextualCommand<IAiring, IDomainModelResult<ICollection<IRecording>>> GetRecordingsForAiringCommand
        {
            set
            {
                // On interface types != compares references, so assigning the same command object
                // again leaves the field untouched.
                if (value != this._GetRecordingsForAiringCommand)
                {
                    this._GetRecordingsForAiringCommand = value;
                }
            }
        }

        private IContextualCommand<IAiring, IDomainModelResult<ISeriesDetail>> _GetSeriesDetailsForAiringCommand;
        public IContextualCommand<IAiring, IDomainModelResult<ISeriesDetail>> GetSeriesDetailsForAiringCommand
        {
            set
            {
                if (value != this._GetSeriesDetailsForAiringCommand)
                {
                    this._GetSeriesDetailsForAiringCommand = value;
                }
            }
        }

        /// <summary>
        /// All three dependencies must be non-null; the two commands are optional here and are
        /// supplied through the setters.
        /// </summary>
        public RecordingStatusAwareAiringToDomainModelConverter(IConverter<Tuple<IAiringDataModel, IChannel>, IAiring> decoratedObject,  ISubscriptionManager eventBus,IConverter<SeriesDetail, ISeriesDetail> seriesDetailMessageToDomainModelConverter)
        {
            this._DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            this._EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));
            this._SeriesDetailMessageToDomainModelConverter = seriesDetailMessageToDomainModelConverter ?? throw new ArgumentNullException(nameof(seriesDetailMessageToDomainModelConverter));
        }

        IConverter<Tuple<IAiringDataModel, IChannel>, IAiring> IDecorator<IConverter<Tuple<IAiringDataModel, IChannel>, IAiring>>.DecoratedObject
        {
            get
            {
                return this._DecoratedObject;
            }
        }

        IAiring IConverter<Tuple<IAiringDataModel, IChannel>, IAiring>.Convert(Tuple<IAiringDataModel, IChannel> source)
        {
            // The inner converter runs first; its airing, together with the current command
            // fields, becomes the wrapper's content.
            return new RecordingStatusAwareAiring(this._DecoratedObject.Convert(source), this._EventBus, this._GetRecordingsForAiringCommand, this._GetSeriesDetailsForAiringCommand, this._SeriesDetailMessageToDomainModelConverter);
        }
    }
}
