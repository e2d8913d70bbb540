/*
 * Decorates another airing converter by wrapping each airing it produces in a
 * RecordingStatusAwareAiring. The wrapper receives the event bus, the series-detail message
 * converter, the read-only time service and two commands for fetching recordings and series
 * details. The four constructor dependencies are mandatory. The two commands arrive later through
 * write-only properties. Each conversion passes the commands held at that moment, so airings
 * converted before the setters run receive null commands.
 */
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Conversion;
using Bellelin.Core.DecoratorPattern;
using Bellelin.Core.TimeServices;
using Bellelin.TV.Core.PublishSubscribePattern.TaskBased;
using Bellelin.TV.DataModel;
using Bellelin.TV.Messages.Model;
using SeriesDetail = Bellelin.TV.Messages.Model.SeriesDetail;
using System;
using System.Collections.Generic;
using Bellelin.Core.Logging.Client.TaskBased;

namespace Bellelin.TV.DomainModel.Converters
{
    public class RecordingStatusAwareAiringToDomainModelConverter : IConverter<Tuple<IAiringDataModel, IChannel>, IAiring>, IDecorator<IConverter<Tuple<IAiringDataModel, IChannel>, IAiring>>
    {
        private readonly IConverter<Tuple<IAiringDataModel, IChannel>, IAiring> _DecoratedObject;
        private readonly ISubscriptionManager _EventBus;
        /// <summary>
        /// Not readonly because the setter replaces it; it starts as null.
        /// </summary>
        private IContextualCommand<IAiring, IDomainModelResult<ICollection<IRecording>>> _GetRecordingsForAiringCommand;
        private readonly IReadOnlyTimeService _TimeService;
        private IContextualCommand<IAiring, IDomainModelResult<ISeriesDetail>> _GetSeriesDetailsForAiringCommand;
        private readonly IConverter<SeriesDetail, ISeriesDetail> _SeriesDetailMessageToDomainModelConverter;

        /// <summary>
        /// Write-only; the value is only stored and is read when later conversions build airings.
        /// Assigning null is accepted and passed on.
        /// </summary>
        public IContextualCommand<IAiring, IDomainModelResult<ICollection<IRecording>>> GetRecordingsForAiringCommand
        {
            set
            {
                // Assigning the same instance again leaves the field as it is.
                if (value != _GetRecordingsForAiringCommand)
                {
                    _GetRecordingsForAiringCommand = value;
                }
            }
        }
        /// <summary>
        /// Write-only, like the recordings command; the value is passed into every airing converted
        /// afterwards.
        /// </summary>
        public IContextualCommand<IAiring, IDomainModelResult<ISeriesDetail>> GetSeriesDetailsForAiringCommand
        {
            set
            {
                if (value != _GetSeriesDetailsForAiringCommand)
                {
                    _GetSeriesDetailsForAiringCommand = value;
                }
            }
        }

        /// <summary>
        /// The commands are not constructor arguments, so a freshly built converter produces
        /// airings without them until the properties are set.
        /// </summary>
        public RecordingStatusAwareAiringToDomainModelConverter(IConverter<Tuple<IAiringDataModel, IChannel>, IAiring> decoratedObject,
                                                                ISubscriptionManager eventBus,
                                                                IConverter<SeriesDetail, ISeriesDetail> seriesDetailMessageToDomainModelConverter,
                                                                IReadOnlyTimeService timeService)
        {
            _DecoratedObject = decoratedObject ?? throw new ArgumentNullException(nameof(decoratedObject));
            _EventBus = eventBus ?? throw new ArgumentNullException(nameof(eventBus));
            _SeriesDetailMessageToDomainModelConverter = seriesDetailMessageToDomainModelConverter ?? throw new ArgumentNullException(nameof(seriesDetailMessageToDomainModelConverter));
            _TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
        }

        /// <summary>
        /// Exposes the wrapped converter only through the decorator interface.
        /// </summary>
        IConverter<Tuple<IAiringDataModel, IChannel>, IAiring> IDecorator<IConverter<Tuple<IAiringDataModel, IChannel>, IAiring>>.DecoratedObject => _DecoratedObject;
        /// <summary>
        /// Reachable only through the interface. The source goes to the inner converter unchecked,
        /// and its result is wrapped with the current field values.
        /// </summary>
        IAiring IConverter<Tuple<IAiringDataModel, IChannel>, IAiring>.Convert(Tuple<IAiringDataModel, IChannel> source)
        {
            return new RecordingStatusAwareAiring(_DecoratedObject.Convert(source),
                                                  _EventBus,
                                                  _GetRecordingsForAiringCommand,
                                                  _GetSeriesDetailsForAiringCommand,
                                                  _SeriesDetailMessageToDomainModelConverter,
                                                  _TimeService);
        }
    }
}
