/*
 * Converts streaming sessions between the domain model and the data model in both directions.
 * Data-to-domain conversions wrap the data session in a domain session object. For recording,
 * channel, airing and VOD sessions they also convert the nested content item with one of four
 * converters injected in the constructor. Domain-to-data conversions, including the four typed
 * ones, all funnel into one protected virtual Convert that calls ConvertDecorating, so a subclass
 * can change that path in one place. Every conversion is an explicit interface implementation and
 * is reached by casting to the matching IConverter.
 */
using System;
using Bellelin.Core.Conversion;
using Bellelin.TV.Core;
using Bellelin.TV.DomainModel;

namespace Bellelin.TV.DomainModelServices.Converters
{
    public class StreamingSessionConverter :
        IConverter<IStreamingSession, DataModel.IStreamingSession>,
        IConverter<DataModel.IStreamingSession, IStreamingSession>,
        IConverter<DataModel.IStreamingSession, IRecordingStreamingSession>,
        IConverter<DataModel.IStreamingSession, IChannelStreamingSession>,
        IConverter<DataModel.IStreamingSession, IAiringStreamingSession>,
        IConverter<DataModel.IStreamingSession, IVODStreamingSession>,
        IConverter<IRecordingStreamingSession, DataModel.IStreamingSession>,
        IConverter<IChannelStreamingSession, DataModel.IStreamingSession>,
        IConverter<IAiringStreamingSession, DataModel.IStreamingSession>,
        IConverter<IVODStreamingSession, DataModel.IStreamingSession>
    {
        /// <summary>
        /// Converts the data recording inside a recording session. Like the three properties below
        /// it, it is get-only, set once by the constructor, and virtual so a subclass can supply
        /// its own.
        /// </summary>
        protected virtual IConverter<DataModel.IRecordingDataModel, IRecording> DataToDomainRecordingConverter
        {
            get;
        }
        protected virtual IConverter<DataModel.IChannelDataModel, IChannel> DataToDomainChannelConverter
        {
            get;
        }
        protected virtual IConverter<DataModel.IAiringDataModel, IAiring> DataToDomainAiringConverter
        {
            get;
        }
        protected virtual IConverter<DataModel.IVODDataModel, IVOD> DataToDomainVODConverter
        {
            get;
        }

        /// <summary>
        /// Rejects any null converter with an ArgumentNullException naming the parameter, so the
        /// typed data-to-domain conversions can use these properties without their own null checks.
        /// </summary>
        public StreamingSessionConverter(IConverter<DataModel.IRecordingDataModel, IRecording> dataToDomainRecordingConverter, IConverter<DataModel.IChannelDataModel, IChannel> dataToDomainChannelConverter, IConverter<DataModel.IAiringDataModel, IAiring> dataToDomainAiringConverter, IConverter<DataModel.IVODDataModel, IVOD> dataToDomainVODConverter)
        { 
            DataToDomainAiringConverter = dataToDomainAiringConverter ?? throw new ArgumentNullException("dataToDomainAiringConverter");
            DataToDomainChannelConverter = dataToDomainChannelConverter ?? throw new ArgumentNullException("dataToDomainChannelConverter");
            DataToDomainRecordingConverter = dataToDomainRecordingConverter ?? throw new ArgumentNullException("dataToDomainRecordingConverter");
            DataToDomainVODConverter = dataToDomainVODConverter ?? throw new ArgumentNullException("dataToDomainVODConverter");
        }

        DataModel.IStreamingSession IConverter<IStreamingSession, DataModel.IStreamingSession>.Convert(IStreamingSession source)
        {
            // Binds to the protected Convert overload rather than to this method, because explicit
            // implementations can't be called by simple name.
            return Convert(source);
        }
        IStreamingSession IConverter<DataModel.IStreamingSession, IStreamingSession>.Convert(DataModel.IStreamingSession source)
        {
            // A null source gives null; otherwise the data session is passed into a generic
            // StreamingSession, and no nested content is converted.
            return source == null ? null : new StreamingSession<DataModel.IStreamingSession>(source);
        }
        IRecordingStreamingSession IConverter<DataModel.IStreamingSession, IRecordingStreamingSession>.Convert(DataModel.IStreamingSession source)
        {
            // The is-pattern is false both for null and for a session of another kind, so a
            // channel session passed here returns null instead of throwing.
            if (!(source is DataModel.IRecordingStreamingSession recordingStreamingSession))
                return null;

            return new RecordingStreamingSession(recordingStreamingSession)
            {
                Recording = DataToDomainRecordingConverter.Convert(recordingStreamingSession.Recording)
            };
        }
        IChannelStreamingSession IConverter<DataModel.IStreamingSession, IChannelStreamingSession>.Convert(DataModel.IStreamingSession source)
        {
            if (!(source is DataModel.IChannelStreamingSession channelStreamingSession))
                return null;

            return new ChannelStreamingSession(channelStreamingSession)
            {
                Channel = DataToDomainChannelConverter.Convert(channelStreamingSession.Channel)
            };
        }
        IAiringStreamingSession IConverter<DataModel.IStreamingSession, IAiringStreamingSession>.Convert(DataModel.IStreamingSession source)
        {
            if (!(source is DataModel.IAiringStreamingSession airingStreamingSession))
                return null;

            return new AiringStreamingSession(airingStreamingSession)
            {
                Airing = DataToDomainAiringConverter.Convert(airingStreamingSession.Airing)
            };
        }
        IVODStreamingSession IConverter<DataModel.IStreamingSession, IVODStreamingSession>.Convert(DataModel.IStreamingSession source)
        {
            if (!(source is DataModel.IVODStreamingSession vodStreamingSession))
                return null;

            return new VODStreamingSession(vodStreamingSession)
            {
                VOD = DataToDomainVODConverter.Convert(vodStreamingSession.VOD)
            };
        }

        DataModel.IStreamingSession IConverter<IRecordingStreamingSession, DataModel.IStreamingSession>.Convert(IRecordingStreamingSession source)
        {
            // The typed domain session converts implicitly to IStreamingSession, so this method
            // and the three below share the same protected Convert.
            return (Convert(source));
        }
        DataModel.IStreamingSession IConverter<IChannelStreamingSession, DataModel.IStreamingSession>.Convert(IChannelStreamingSession source)
        {
            return (Convert(source));
        }
        DataModel.IStreamingSession IConverter<IAiringStreamingSession, DataModel.IStreamingSession>.Convert(IAiringStreamingSession source)
        {
            return (Convert(source));
        }
        DataModel.IStreamingSession IConverter<IVODStreamingSession, DataModel.IStreamingSession>.Convert(IVODStreamingSession source)
        {
            return (Convert(source));
        }

        /// <summary>
        /// This protected virtual method is the entry point for every domain-to-data conversion, so
        /// overriding it changes all five domain-to-data interface methods at once.
        /// </summary>
        protected virtual DataModel.IStreamingSession Convert(IStreamingSession source)
        {
            return source.ConvertDecorating<IStreamingSession, DataModel.IStreamingSession>();
        }
    }
}
