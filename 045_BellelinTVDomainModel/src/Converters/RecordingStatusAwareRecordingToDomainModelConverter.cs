/*
 * Decorates a recording converter so each converted recording is wrapped in a
 * RecordingStatusAwareRecording. The wrapper is given the event bus, a converter from message
 * Recording objects to domain recordings and a series-detail converter, all fixed at construction.
 * Showcase recordings take the same path: they are cast to the recording data model, converted and
 * cast back.
 */
using Bellelin.TV.Messages.Model;
using Bellelin.TV.DomainModel.Services;
using DataModAliasable = Bellelin.TV.DataModel.IRecordingDataModel;
using DomainModAliasable = Bellelin.TV.DomainModel.Services.IRecording;

using DataModAliasableShowCaseRecording = Bellelin.TV.DataModel.IShowCaseRecording;
using DomainModAliasableShowCaseRecording = Bellelin.TV.DomainModel.Services.IShowCaseRecording;

using DomainModAliasableSerieDetails = Bellelin.TV.DomainModel.ISeriesDetail;
using MessageAliasableSerieDetails = Bellelin.TV.Messages.Model.SeriesDetail;


namespace Bellelin.TV.DomainModel.Converters
{
    using System;
    using System.Text;
 
    using Bellelin.Core.Conversion;
    using Bellelin.Core.DecoratorPattern;
    using Bellelin.Core.PublishSubscribePattern.TaskBased;

    public class RecordingStatusAwareRecordingToDomainModelConverter : IConverter<DataModAliasable, DomainModAliasable>,
                                    IConverter<DataModAliasableShowCaseRecording, DomainModAliasableShowCaseRecording>,
                                    IDecorator<IConverter<DataModAliasable, DomainModAliasable>>
    {
        /// <summary>
        /// The event bus is passed on unchanged to every wrapper this converter creates.
        /// </summary>
        private readonly ISubscriptionManager _EventBus;
        private readonly IConverter<DataModAliasable, DomainModAliasable> _DecoratedObject;

        /// <summary>
        /// Converts a message-model Recording into a domain recording, and is passed to each
        /// wrapper along with the series-detail converter.
        /// </summary>
        private readonly IConverter<Recording, DomainModAliasable> _MessageRecordingToDomainRecordingConverter;

        private readonly IConverter<MessageAliasableSerieDetails, DomainModAliasableSerieDetails> _SeriesDetailMessageToDomainModelConverter;

        /// <summary>
        /// The parameter order differs from the field order, with the event bus last; all four
        /// parameters are null-checked before any of them is stored.
        /// </summary>
        public RecordingStatusAwareRecordingToDomainModelConverter(IConverter<DataModAliasable, DomainModAliasable> decoratedObject
                                                    , IConverter<Recording, DomainModAliasable> messageRecordingToDomainRecordingConverter
                                                    , IConverter<MessageAliasableSerieDetails, DomainModAliasableSerieDetails> seriesDetailMessageToDomainModelConverter
                                                    , ISubscriptionManager eventBus)
        {
            if (decoratedObject == null)
            {
                throw new ArgumentNullException("decoratedObject");
            }

            if (messageRecordingToDomainRecordingConverter == null)
            {
                throw new ArgumentNullException("messageRecordingToDomainRecordingConverter");
            }

            if (seriesDetailMessageToDomainModelConverter == null)
            {
                throw new ArgumentNullException("seriesDetailMessageToDomainModelConverter");
            }

            if (eventBus == null)
            {
                throw new ArgumentNullException("eventBus");
            }

            // Fields are assigned only after all four checks pass.
            this._EventBus = eventBus;
            this._DecoratedObject = decoratedObject;
            this._MessageRecordingToDomainRecordingConverter = messageRecordingToDomainRecordingConverter;
            this._SeriesDetailMessageToDomainModelConverter = seriesDetailMessageToDomainModelConverter;
        }

        #region IDecorator<IConverter<DataModAliasable,DomainModAliasable>> Members

        /// <summary>
        /// Lets decorator-aware code reach the inner converter.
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
        /// The inner converter runs first; its result, together with the event bus and both
        /// converters, becomes the RecordingStatusAwareRecording that is returned.
        /// </summary>
        DomainModAliasable IConverter<DataModAliasable, DomainModAliasable>.Convert(DataModAliasable source)
        {
            //recording statuts which gets the source data model and superimpose on top of this the recording status aware recordings
            return new RecordingStatusAwareRecording(this._DecoratedObject.Convert(source), this._EventBus, this._MessageRecordingToDomainRecordingConverter, this._SeriesDetailMessageToDomainModelConverter);
        }

        #endregion

        #region IConverter<DataModAliasableShowCaseRecording, DomainModAliasableShowCaseRecording> Members

        /// <summary>
        /// The cast to IRecordingDataModel throws InvalidCastException for a source that does not
        /// implement it. The as-cast gives null when the wrapped result is not an
        /// IShowCaseRecording, so a showcase source can come back as null.
        /// </summary>
        DomainModAliasableShowCaseRecording IConverter<DataModAliasableShowCaseRecording, DomainModAliasableShowCaseRecording>.Convert(DataModAliasableShowCaseRecording source)
        {
            //recording statuts which gets the source data model and superimpose on top of this the recording status aware recordings
            return ((IConverter<DataModAliasable, DomainModAliasable>)this).Convert((DataModAliasable)source) as DomainModAliasableShowCaseRecording;
        }

        #endregion
    }
}
