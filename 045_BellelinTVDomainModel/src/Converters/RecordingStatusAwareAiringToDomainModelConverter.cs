/*
 * Decorates an airing converter so each converted airing is wrapped in a
 * RecordingStatusAwareAiring. The wrapper receives the event bus, the time service and the
 * series-detail converter from the constructor, and the two airing commands from write-only
 * properties. Because the commands arrive by property, Convert passes null for any command that
 * has not been set yet. Each Convert runs the inner converter first and then wraps its result.
 */
using Bellelin.TV.DataModel;
using Bellelin.TV.Messages.Model;
using Bellelin.TV.DomainModel.Services;
using DataModAliasable = Bellelin.TV.DataModel.IAiringDataModel;
using DomainModAliasable = Bellelin.TV.DomainModel.Services.IAiring;
using DomainModAliasableRecording = Bellelin.TV.DomainModel.Services.IRecording;
using DomainModAliasableSerieDetails = Bellelin.TV.DomainModel.ISeriesDetail;
using MessageAliasableSerieDetails = Bellelin.TV.Messages.Model.SeriesDetail;

namespace Bellelin.TV.DomainModel.Converters
{
    using System;
    using System.Collections.Generic;
    using System.Text;
    using System.Threading.Tasks;
    using Bellelin.Core.Commands;
    using Bellelin.Core.Conversion;
    using Bellelin.Core.DecoratorPattern;
    using Bellelin.Core.PublishSubscribePattern.TaskBased;
    using Bellelin.Core.TimeServices;
    using Bellelin.TV.DomainModel.Services;

    public class RecordingStatusAwareAiringToDomainModelConverter : IConverter<DataModAliasable, DomainModAliasable>, IDecorator<IConverter<DataModAliasable, DomainModAliasable>>
    {
        private readonly ISubscriptionManager _EventBus;
        private readonly IConverter<DataModAliasable, DomainModAliasable> _DecoratedObject;
        private readonly IReadOnlyTimeService _TimeService;
        /// <summary>
        /// Filled only through the GetRecordingsForAiringCommand setter; Convert passes its current
        /// value, so airings converted before it is set get null.
        /// </summary>
        private ICommand<DomainModAliasable, Task<IDomainModelResult<System.Collections.Generic.ICollection<DomainModAliasableRecording>>>> _GetRecordingsForAiringCommand;

        /// <summary>
        /// Write-only property; the inequality check only skips reassigning the same instance, and
        /// null is accepted.
        /// </summary>
        public ICommand<DomainModAliasable, Task<IDomainModelResult<System.Collections.Generic.ICollection<DomainModAliasableRecording>>>> GetRecordingsForAiringCommand
        {
            set
            {
                if (value != this._GetRecordingsForAiringCommand)
                {
                    this._GetRecordingsForAiringCommand = value;
                }
            }
        }

        /// <summary>
        /// Same pattern as the recordings command: set through a property and read only when
        /// Convert builds a wrapper.
        /// </summary>
        private ICommand<DomainModAliasable, Task<IDomainModelResult<DomainModAliasableSerieDetails>>> _GetSeriesDetailsForAiringCommand;

        /// <summary>
        /// Write-only like the recordings command; setting it to null is allowed, and null is then
        /// passed on to new wrappers.
        /// </summary>
        public ICommand<DomainModAliasable, Task<IDomainModelResult<DomainModAliasableSerieDetails>>> GetSeriesDetailsForAiringCommand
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
        /// Handed to each wrapper so it can turn series-detail messages into domain series details.
        /// </summary>
        private readonly IConverter<MessageAliasableSerieDetails, DomainModAliasableSerieDetails> _SeriesDetailMessageToDomainModelConverter;

        /// <summary>
        /// The four required dependencies are null-checked in parameter order, so the exception
        /// names the first null one; the two commands are not part of this check.
        /// </summary>
        public RecordingStatusAwareAiringToDomainModelConverter(IConverter<DataModAliasable, DomainModAliasable> decoratedObject
                                                    , ISubscriptionManager eventBus
                                                    , IConverter<MessageAliasableSerieDetails, DomainModAliasableSerieDetails> seriesDetailMessageToDomainModelConverter
                                                    , IReadOnlyTimeService timeService)
        {
            if (decoratedObject == null)
            {
                throw new ArgumentNullException("decoratedObject");
            }

            if (eventBus == null)
            {
                throw new ArgumentNullException("eventBus");
            }

            if (seriesDetailMessageToDomainModelConverter == null)
            {
                throw new ArgumentNullException("seriesDetailMessageToDomainModelConverter");
            }

            if (timeService == null)
            {
                throw new ArgumentNullException("timeService");
            }

            this._EventBus = eventBus;
            this._DecoratedObject = decoratedObject;
            this._SeriesDetailMessageToDomainModelConverter = seriesDetailMessageToDomainModelConverter;
            this._TimeService = timeService;
        }

        #region IDecorator<IConverter<DataModAliasable,DomainModAliasable>> Members

        /// <summary>
        /// Exposes the inner converter through IDecorator, so callers can reach the wrapped
        /// converter.
        /// </summary>
        IConverter<DataModAliasable, DomainModAliasable> IDecorator<IConverter<DataModAliasable, DomainModAliasable>>.DecoratedObject
        {
            get
            {
                return this._DecoratedObject;
            }
        }

        #endregion

        #region IConverter<DataModAliasable,DomainModAliasable> Members

        /// <summary>
        /// The RecordingStatusAwareAiring constructor takes its arguments in this order: the
        /// converted airing, the event bus, the two commands, the series converter and then the
        /// time service.
        /// </summary>
        DomainModAliasable IConverter<DataModAliasable, DomainModAliasable>.Convert(DataModAliasable source)
        {
            //recording statuts which gets the source data model and superimpose on top of this the recording status aware airings
            return new RecordingStatusAwareAiring(this._DecoratedObject.Convert(source), this._EventBus, this._GetRecordingsForAiringCommand, this._GetSeriesDetailsForAiringCommand, this._SeriesDetailMessageToDomainModelConverter, this._TimeService);
        }

        #endregion
    }
}
