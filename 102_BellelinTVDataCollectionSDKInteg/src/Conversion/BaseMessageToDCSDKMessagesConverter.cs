/*
 * Turns one enriched telemetry message into a read-only list of data-collection messages. Convert
 * reads the enrichment fields once. It then tests the wrapped message against a fixed sequence of
 * type checks: airing, recording, channel and VOD playout events, recording-schedule outcomes, VOD
 * downloads and app lifecycle events. It hands the message to the first matching private builder,
 * and a message matching none of them throws MessageNotUnderstoodException. Each builder starts
 * from an agent part made by CreateAgentSpecificMessagePartData and adds event-specific parts
 * drawn from the content item, the viewing sessions and the shared singleton converters.
 * Streaming-resource and broadcast changes can yield two messages, a stop for the previous content
 * followed by a start for the current one; the other builders yield one. The fields are readonly
 * references set once, and the class is reached through the static Instance.
 */
using Bellelin.Authorization.IAM;
using Bellelin.BTA.Model;
using Bellelin.Core.Conversion;
using Bellelin.Instrumentation.AppLifecycleMessages;
using Bellelin.Instrumentation.PlayoutMessages;
using Bellelin.TV.DataCollection;
using Bellelin.TV.DataCollection.Messages;
using Bellelin.TV.DataCollection.Messages.Parts;
using Bellelin.TV.DataCollectionSDKIntegration.Conversion;
using Bellelin.TV.DomainModel;
using Bellelin.TV.InstrumentationDefinition.Exceptions;
using Bellelin.TV.Model;
using Bellelin.TV.Model.BEP;
using Bellelin.TV.VODCatalog.API;
using System;
using System.Collections.Generic;
using Bellelin.TV.Instrumentation.DownloadMessages;
using Bellelin.TV.Instrumentation.PlayoutMessages;
using Bellelin.TV.Instrumentation.Reporting;
using Bellelin.Core.Container;
using Bellelin.TV.Instrumentation.RecordingMessages;
using Action = Bellelin.TV.DataCollection.Action;
using Language = Bellelin.TV.DataCollection.Language;

namespace Bellelin.TV.DataCollectionSDKIntegration.Conversion
{
    /// <summary>
    /// Overrides BaseConverter's protected Convert for EnrichedBaseMessage input and
    /// IReadOnlyList&lt;IMessage&gt; output. Every returning path wraps a List with AsReadOnly, so
    /// the result cannot be added to through the returned interface.
    /// </summary>
    internal class BaseMessageToDCSDKMessagesConverter : BaseConverter<EnrichedBaseMessage, IReadOnlyList<IMessage>>
    {
        #region Class fields

        /// <summary>
        /// Maps an airing, channel or recording to the program, channel and schedule fields that
        /// airing viewing messages, recording messages and broadcast error messages carry.
        /// </summary>
        private readonly IConverter<IBaseDomainModel, AiringSpecificMessagePartData> _DomainModelConverter;
        /// <summary>
        /// Used only by the broadcast-changed path. There the program is named by a broadcast id on
        /// a channel rather than by a content item, so the tuple pairs the channel with that id.
        /// </summary>
        private readonly IConverter<Tuple<IChannel, BroadcastIdentifier>, AiringSpecificMessagePartData> _BroadcastIdentifierConverter;
        /// <summary>
        /// Receives the whole enriched source, not just the wrapped message, so it can read every
        /// enrichment field when it builds the download message.
        /// </summary>
        private readonly IConverter<EnrichedBaseMessage, VodDownloadEventMessage> _EnrichedBaseMessageToVodDownloadEventMessageConverter;
        /// <summary>
        /// Reduces a content item's video profiles to the single QualityProfile placed in each
        /// on-demand part.
        /// </summary>
        private readonly IConverter<IEnumerable<IVideoProfile>, QualityProfile> _VideoProfilesToQualityProfileConverter;

        #endregion Class fields

        #region Constructors

        /// <summary>
        /// Private, so the static Instance is the only object of this class; the converters it
        /// stores are themselves shared singleton instances.
        /// </summary>
        private BaseMessageToDCSDKMessagesConverter()
        {
            _DomainModelConverter = DomainModelToAiringSpecificMessagePartDataConverter.Instance;
            _BroadcastIdentifierConverter = BroadcastAndChannelToAiringSpecificMessagePartDataConverter.Instance;
            _EnrichedBaseMessageToVodDownloadEventMessageConverter = EnrichedBaseMessageToVodDownloadEventMessageConverter.Instance;
            _VideoProfilesToQualityProfileConverter = VideoProfilesToQualityProfileConverter.Instance;
        }

        #endregion Constructors

        #region Class methods

        /// <summary>
        /// Dispatches on the runtime type of source.Message. Each check is an 'as' cast followed by
        /// a null test, and the checks run top to bottom, so a type that satisfied two patterns
        /// would go to the earlier one. The generic argument selects the content kind: a
        /// StartedPlayoutMessage&lt;IAiring&gt; and a StartedPlayoutMessage&lt;IChannel&gt; reach
        /// different builders.
        /// </summary>
        protected override IReadOnlyList<IMessage> Convert(EnrichedBaseMessage source)
        {
            // The enrichment fields are read once, up front, and each builder is passed only a
            // subset of them. A new field added here has no effect until it is threaded through to
            // a builder's parameters.
            var message               = source.Message;
            var macAddress            = source.MACAddress;
            var systemInformation     = source.SystemInformation;
            var ipAddress             = source.IPAddress;
            // previousViewingSession is passed only to the three streaming-resource-change
            // builders and to the broadcast-changed builder, where it describes the playback being
            // closed.
            var viewingSession        = source.ViewingSession;
            var previousViewingSession = source.PreviousViewingSession;
            // channelType reaches the channel, VOD and error builders. MapEventType reads it only
            // for channel messages, to detect radio.
            var channelType = source.ChannelType;
            var oauthInformation      = source.OAuthClient;
            var accountInformation    = source.BTAAccountInformation;
            var invocationPoint       = source.InvocationPoint;
            var action                = source.Action;
            // vodType goes to the VOD viewing builders only; the VOD error builder does not
            // receive it.
            var vodType = source.VodType;
            // foregroundedSession feeds only the four app lifecycle builders, which read its Id
            // and its foreground duration.
            var foregroundedSession = source.ForegroundSession;

            // Airing playout events. MapEventType classifies every one of them as CatchUp.
            var airingStartedMessage = message as StartedPlayoutMessage<IAiring>;
            if (airingStartedMessage != null)
            {
                return ConvertAiringStartedMessage(airingStartedMessage, macAddress, systemInformation, ipAddress, viewingSession,
                    oauthInformation, accountInformation, invocationPoint, action);
            }

            var airingStoppedMessage = message as StoppedPlayoutMessage<IAiring>;
            if (airingStoppedMessage != null)
            {
                return ConvertAiringStoppedMessage(airingStoppedMessage, macAddress, systemInformation, ipAddress, viewingSession,
                    oauthInformation, accountInformation, invocationPoint, action);
            }

            // A switch of streaming resource needs both sessions: the previous one describes the
            // stop for the old item, and the current one describes the start for the new item.
            var airingStreamingResourceChangedDuringPlayoutMessage = message as StreamingResourceChangedDuringPlayoutMessage<IAiring>;
            if (airingStreamingResourceChangedDuringPlayoutMessage != null)
            {
                return ConvertAiringStreamingResourceChangedDuringPlayoutMessage(airingStreamingResourceChangedDuringPlayoutMessage, macAddress, systemInformation, ipAddress,
                    previousViewingSession, viewingSession, oauthInformation, accountInformation, invocationPoint, action);
            }

            var airingPausedMessage = message as PausedPlayoutMessage<IAiring>;
            if (airingPausedMessage != null)
            {
                return ConvertAiringPausedMessage(airingPausedMessage, macAddress, systemInformation, ipAddress, viewingSession,
                    oauthInformation, accountInformation, invocationPoint, action);
            }

            var airingFastForwardMessage = message as FastForwardPlayoutMessage<IAiring>;
            if (airingFastForwardMessage != null)
            {
                return ConvertAiringFastForwardMessage(airingFastForwardMessage, macAddress, systemInformation, ipAddress, viewingSession,
                    oauthInformation, accountInformation, invocationPoint, action);
            }

            var airingRewindMessage = message as RewindPlayoutMessage<IAiring>;
            if (airingRewindMessage != null)
            {
                return ConvertAiringRewindMessage(airingRewindMessage, macAddress, systemInformation, ipAddress, viewingSession,
                    oauthInformation, accountInformation, invocationPoint, action);
            }

            // All six airing recording-schedule outcomes share ConvertRecordingAiringMessage,
            // which reads them as BaseRecordingMessage<IAiring> and never inspects the concrete
            // type. In the outgoing message they differ only through the action value taken from
            // the enrichment.
            var recordingScheduledMessage = message as RecordingScheduledMessage<IAiring>;
            if (recordingScheduledMessage != null)
            {
                return ConvertRecordingAiringMessage(recordingScheduledMessage, macAddress, systemInformation, ipAddress, viewingSession,
                    oauthInformation, accountInformation, invocationPoint, action);
            }

            var recordingCancelledMessage = message as RecordingCancelledMessage<IAiring>;
            if (recordingCancelledMessage != null)
            {
                return ConvertRecordingAiringMessage(recordingCancelledMessage, macAddress, systemInformation, ipAddress,
                    viewingSession,
                    oauthInformation, accountInformation, invocationPoint, action);
            }

            var recordingDeletedMessage = message as RecordingDeletedMessage<IAiring>;
            if (recordingDeletedMessage != null)
            {
                return ConvertRecordingAiringMessage(recordingDeletedMessage, macAddress, systemInformation, ipAddress,
                    viewingSession,
                    oauthInformation, accountInformation, invocationPoint, action);
            }

            var recordingScheduledFailedMessage = message as RecordingScheduledFailedMessage<IAiring>;
            if (recordingScheduledFailedMessage != null)
            {
                return ConvertRecordingAiringMessage(recordingScheduledFailedMessage, macAddress, systemInformation, ipAddress,
                    viewingSession,
                    oauthInformation, accountInformation, invocationPoint, action);
            }

            var recordingCancelledFailedMessage = message as RecordingCancelledFailedMessage<IAiring>;
            if (recordingCancelledFailedMessage != null)
            {
                return ConvertRecordingAiringMessage(recordingCancelledFailedMessage, macAddress, systemInformation, ipAddress,
                    viewingSession,
                    oauthInformation, accountInformation, invocationPoint, action);
            }

            var recordingDeletedFailedMessage = message as RecordingDeletedFailedMessage<IAiring>;
            if (recordingDeletedFailedMessage != null)
            {
                return ConvertRecordingAiringMessage(recordingDeletedFailedMessage, macAddress, systemInformation, ipAddress,
                    viewingSession,
                    oauthInformation, accountInformation, invocationPoint, action);
            }

            // Error builders take channelType as their last argument, after action, whereas the
            // channel and VOD viewing builders take it right after viewingSession.
            var airingPlayoutErrorMessage = message as PlayoutErrorMessage<IAiring>;
            if (airingPlayoutErrorMessage != null)
            {
                return ConvertPlayoutAiringErrorMessage(airingPlayoutErrorMessage, macAddress, systemInformation, ipAddress, viewingSession,
                    oauthInformation, accountInformation, invocationPoint, action, channelType);
            }

            // Recording playout events. MapEventType gives NetworkPvr for these without reading
            // the channel type, so their builders pass it null.
            var recordingStartedMessage = message as StartedPlayoutMessage<IRecording>;
            if (recordingStartedMessage != null)
            {
                return ConvertRecordingStartedMessage(recordingStartedMessage, macAddress, systemInformation, ipAddress, viewingSession,
                    oauthInformation, accountInformation, invocationPoint, action);
            }

            var recordingStoppedMessage = message as StoppedPlayoutMessage<IRecording>;
            if (recordingStoppedMessage != null)
            {
                return ConvertRecordingStoppedMessage(recordingStoppedMessage, macAddress, systemInformation, ipAddress, viewingSession,
                    oauthInformation, accountInformation, invocationPoint, action);
            }

            var recordingStreamingResourceChangedDuringPlayoutMessage = message as StreamingResourceChangedDuringPlayoutMessage<IRecording>;
            if (recordingStreamingResourceChangedDuringPlayoutMessage != null)
            {
                return ConvertRecordingStreamingResourceChangedDuringPlayoutMessage(
                    recordingStreamingResourceChangedDuringPlayoutMessage, macAddress, systemInformation, ipAddress, previousViewingSession,
                    viewingSession, oauthInformation, accountInformation, invocationPoint, action);
            }

            var recordingPausedMessage = message as PausedPlayoutMessage<IRecording>;
            if (recordingPausedMessage != null)
            {
                return ConvertRecordingPausedMessage(recordingPausedMessage, macAddress, systemInformation, ipAddress, viewingSession,
                    oauthInformation, accountInformation, invocationPoint, action);
            }

            var recordingFastForwardMessage = message as FastForwardPlayoutMessage<IRecording>;
            if (recordingFastForwardMessage != null)
            {
                return ConvertRecordingFastForwardMessage(recordingFastForwardMessage, macAddress, systemInformation, ipAddress, viewingSession,
                    oauthInformation, accountInformation, invocationPoint, action);
            }

            var recordingRewindMessage = message as RewindPlayoutMessage<IRecording>;
            if (recordingRewindMessage != null)
            {
                return ConvertRecordingRewindMessage(recordingRewindMessage, macAddress, systemInformation, ipAddress, viewingSession,
                    oauthInformation, accountInformation, invocationPoint, action);
            }

            var recordingErrorMessage = message as PlayoutErrorMessage<IRecording>;
            if (recordingErrorMessage != null)
            {
                return ConvertPlayoutRecordingErrorMessage(recordingErrorMessage, macAddress, systemInformation, ipAddress, viewingSession,
                    oauthInformation, accountInformation, invocationPoint, action, channelType);
            }

            // Live channel playout events. Their category depends on channelType and on the
            // channel's current airing, as worked out in MapEventType.
            var channelStartedMessage = message as StartedPlayoutMessage<IChannel>;
            if (channelStartedMessage != null)
            {
                return ConvertChannelStartedMessage(channelStartedMessage, macAddress, systemInformation, ipAddress, viewingSession,
                    channelType, oauthInformation, accountInformation, invocationPoint, action);
            }

            var channelStoppedMessage = message as StoppedPlayoutMessage<IChannel>;
            if (channelStoppedMessage != null)
            {
                return ConvertChannelStoppedMessage(channelStoppedMessage, macAddress, systemInformation, ipAddress, viewingSession,
                    channelType, oauthInformation, accountInformation, invocationPoint, action);
            }

            // Only channel messages carry a broadcast change. The builder returns zero, one or two
            // messages depending on which broadcast ids are set.
            var channelCurrentBroadcastChangedDuringLinearPlayoutMessage =
                message as CurrentBroadcastChangedDuringLinearPlayoutMessage<IChannel>;
            if (channelCurrentBroadcastChangedDuringLinearPlayoutMessage != null)
            {
                return ConvertChannelCurrentBroadcastChangedDuringLinearPlayoutMessage(
                    channelCurrentBroadcastChangedDuringLinearPlayoutMessage,
                    macAddress, systemInformation, ipAddress, previousViewingSession, viewingSession, channelType,
                    oauthInformation, accountInformation, invocationPoint, action);
            }

            var channelPausedMessage = message as PausedPlayoutMessage<IChannel>;
            if (channelPausedMessage != null)
            {
                return ConvertChannelPausedMessage(channelPausedMessage, macAddress, systemInformation, ipAddress, viewingSession,
                    channelType, oauthInformation, accountInformation, invocationPoint, action);
            }

            var channelFastForwardMessage = message as FastForwardPlayoutMessage<IChannel>;
            if (channelFastForwardMessage != null)
            {
                return ConvertChannelFastForwardMessage(channelFastForwardMessage, macAddress, systemInformation, ipAddress,
                    viewingSession, channelType, oauthInformation, accountInformation, invocationPoint, action);
            }

            var channelRewindMessage = message as RewindPlayoutMessage<IChannel>;
            if (channelRewindMessage != null)
            {
                return ConvertChannelRewindMessage(channelRewindMessage, macAddress, systemInformation, ipAddress, viewingSession,
                    channelType, oauthInformation, accountInformation, invocationPoint, action);
            }

            // The same six recording-schedule outcomes, keyed by a channel instead of an airing.
            // ConvertRecordingChannelMessage takes the channel name and id from the channel
            // itself.
            var recordingScheduledChannelMessage = message as RecordingScheduledMessage<IChannel>;
            if (recordingScheduledChannelMessage != null)
            {
                return ConvertRecordingChannelMessage(recordingScheduledChannelMessage, macAddress, systemInformation, ipAddress,
                    viewingSession,
                    oauthInformation, accountInformation, invocationPoint, action);
            }

            var recordingCancelledChannelMessage = message as RecordingCancelledMessage<IChannel>;
            if (recordingCancelledChannelMessage != null)
            {
                return ConvertRecordingChannelMessage(recordingCancelledChannelMessage, macAddress, systemInformation, ipAddress,
                    viewingSession,
                    oauthInformation, accountInformation, invocationPoint, action);
            }

            var recordingDeletedChannelMessage = message as RecordingDeletedMessage<IChannel>;
            if (recordingDeletedChannelMessage != null)
            {
                return ConvertRecordingChannelMessage(recordingDeletedChannelMessage, macAddress, systemInformation, ipAddress,
                    viewingSession,
                    oauthInformation, accountInformation, invocationPoint, action);
            }

            var recordingScheduledFailedChannelMessage = message as RecordingScheduledFailedMessage<IChannel>;
            if (recordingScheduledFailedChannelMessage != null)
            {
                return ConvertRecordingChannelMessage(recordingScheduledFailedChannelMessage, macAddress, systemInformation, ipAddress,
                    viewingSession,
                    oauthInformation, accountInformation, invocationPoint, action);
            }

            var recordingCancelledFailedChannelMessage = message as RecordingCancelledFailedMessage<IChannel>;
            if (recordingCancelledFailedChannelMessage != null)
            {
                return ConvertRecordingChannelMessage(recordingCancelledFailedChannelMessage, macAddress, systemInformation, ipAddress,
                    viewingSession,
                    oauthInformation, accountInformation, invocationPoint, action);
            }

            var recordingDeletedFailedChannelMessage = message as RecordingDeletedFailedMessage<IChannel>;
            if (recordingDeletedFailedChannelMessage != null)
            {
                return ConvertRecordingChannelMessage(recordingDeletedFailedChannelMessage, macAddress, systemInformation, ipAddress,
                    viewingSession,
                    oauthInformation, accountInformation, invocationPoint, action);
            }

            var channelPlayoutErrorMessage = message as PlayoutErrorMessage<IChannel>;
            if (channelPlayoutErrorMessage != null)
            {
                return ConvertPlayoutChannelErrorMessage(channelPlayoutErrorMessage, macAddress, systemInformation, ipAddress, viewingSession,
                    oauthInformation, accountInformation, invocationPoint, action, channelType);
            }

            // VOD playout events. Their builders fill an on-demand part from the VOD variant and
            // vodType, and they do not call MapEventType.
            var vodStartedMessage = message as StartedPlayoutMessage<IVODVariant>;
            if (vodStartedMessage != null)
            {
                return ConvertVODStartedMessage(vodStartedMessage, macAddress, systemInformation, ipAddress, viewingSession,
                    channelType, oauthInformation, accountInformation, invocationPoint, action, vodType);
            }

            var vodStoppedMessage = message as StoppedPlayoutMessage<IVODVariant>;
            if (vodStoppedMessage != null)
            {
                return ConvertVODStoppedMessage(vodStoppedMessage, macAddress, systemInformation, ipAddress, viewingSession,
                    channelType, oauthInformation, accountInformation, invocationPoint, action, vodType);
            }

            var vodStreamingResourceChangedDuringPlayoutMessage =
                message as StreamingResourceChangedDuringPlayoutMessage<IVODVariant>;
            if (vodStreamingResourceChangedDuringPlayoutMessage != null)
            {
                return ConvertVODStreamingResourceChangedDuringPlayoutMessage(vodStreamingResourceChangedDuringPlayoutMessage,
                    macAddress, systemInformation, ipAddress, previousViewingSession, viewingSession, channelType, oauthInformation,
                    accountInformation, invocationPoint, action, vodType);
            }

            var vodPausedMessage = message as PausedPlayoutMessage<IVODVariant>;
            if (vodPausedMessage != null)
            {
                return ConvertVODPausedMessage(vodPausedMessage, macAddress, systemInformation, ipAddress, viewingSession,
                    channelType, oauthInformation, accountInformation, invocationPoint, action, vodType);
            }

            var vodFastForwardMessage = message as FastForwardPlayoutMessage<IVODVariant>;
            if (vodFastForwardMessage != null)
            {
                return ConvertVODFastForwardMessage(vodFastForwardMessage, macAddress, systemInformation, ipAddress,
                    viewingSession, channelType, oauthInformation, accountInformation, invocationPoint, action, vodType);
            }

            var vodRewindMessage = message as RewindPlayoutMessage<IVODVariant>;
            if (vodRewindMessage != null)
            {
                return ConvertVODRewindMessage(vodRewindMessage, macAddress, systemInformation, ipAddress, viewingSession,
                    channelType, oauthInformation, accountInformation, invocationPoint, action, vodType);
            }

            var vodPlayoutErrorMessage = message as PlayoutErrorMessage<IVODVariant>;
            if (vodPlayoutErrorMessage != null)
            {
                return ConvertPlayoutVODErrorMessage(vodPlayoutErrorMessage, macAddress, systemInformation, ipAddress, viewingSession,
                    oauthInformation, accountInformation, invocationPoint, action, channelType);
            }

            // Downloads skip the per-field unpacking. The whole enriched source goes to the
            // download converter, and its single result is wrapped in a one-element read-only
            // list.
            if (message is VodDownloadCompletedMessage)
            {
                return new List<IMessage>
                {
                    _EnrichedBaseMessageToVodDownloadEventMessageConverter.Convert(source)
                }.AsReadOnly();
            }

            // Account-set and shutdown-or-logout messages both become Transient lifecycle events,
            // while foregrounding and backgrounding become Start and Stop respectively.
            var userLoggedOn = message as UserAccountIsSet;
            if (userLoggedOn != null)
            {
                return ConvertAppLoggedInMessage(userLoggedOn, foregroundedSession, macAddress, systemInformation, ipAddress,
                    oauthInformation, accountInformation, action);
            }

            var userLoggedOut = message as AppShutdownOrLoggedOut;
            if (userLoggedOut != null)
            {
                return ConvertAppLoggedOutMessage(userLoggedOut, foregroundedSession, macAddress, systemInformation, ipAddress,
                    oauthInformation, accountInformation, action);
            }

            var appForegroundedMessage = message as AppForegroundedMessage;
            if (appForegroundedMessage != null)
            {
                return ConvertAppForegroundedMessage(appForegroundedMessage, foregroundedSession, macAddress, systemInformation,
                    ipAddress, oauthInformation, accountInformation, action);
            }

            var appBackgroundedMessage = message as AppBackgroundedMessage;
            if (appBackgroundedMessage != null)
            {
                return ConvertAppBackgroundedMessage(appBackgroundedMessage, foregroundedSession, macAddress, systemInformation,
                    ipAddress, oauthInformation, accountInformation, action);
            }

            // Reached when no pattern above matched. This includes a null source.Message, since
            // every 'as' cast of null yields null and 'is' on null is false.
            throw new MessageNotUnderstoodException();
        }

        /// <summary>
        /// Builds one BroadcastPlayerErrorMessage from three parts: the agent part, a player error
        /// part, and a broadcast part. The player error part holds the code, key, text, category,
        /// position and stream URI. The broadcast part holds title, reference number, call letters
        /// and channel external id from the domain model converter. viewingSession and its
        /// OriginalStreamingUri are dereferenced without null checks, so both must be set or a
        /// NullReferenceException follows. The channel and recording error builders below repeat
        /// these steps and differ only in content type, and therefore in the category MapEventType
        /// returns.
        /// </summary>
        private IReadOnlyList<IMessage> ConvertPlayoutAiringErrorMessage(PlayoutErrorMessage<IAiring> source,
            string macAddress, global::Bellelin.DeviceManagement.ISystemInformation systemInformation, string ipAddress,
            ViewingSession viewingSession, OAuth2Client oAuthInfo, global::Bellelin.BTA.Model.T_AccountInfo accountInfo, InvocationPoint invocationPoint, Action action, IChannelType channelType)
        {
            var messagePart = CreateAgentSpecificMessagePartData(source, macAddress, systemInformation, ipAddress, oAuthInfo,
               accountInfo);
            var programSpecificData = _DomainModelConverter.Convert(source.ContentItem);
            // errorCode comes from GetErrorCodeFromErrorKey, while errorKey and errorMessage are
            // copied from the playout error unchanged.
            var errorCode = GetErrorCodeFromErrorKey(source.ErrorKey);
            var errorKey = source.ErrorKey;
            var errorMessage = source.ErrorMessage;
            // For an airing this is always MessageEventType.CatchUp, whatever channelType holds.
            var messageCategory = MapEventType(source, channelType);
            // Error messages carry no trickplay position. The cast gives the null a type so that
            // var can infer string.
            var trickplayPositionInProgram = (string)null;
            var streamingUri = viewingSession.OriginalStreamingUri.ToString();


            var playerErrorData =
                new PlayerErrorMessagePartData(errorCode, errorKey, errorMessage, messageCategory, trickplayPositionInProgram, streamingUri);

            var call_letter = programSpecificData.CallLetter;
            var program_title = programSpecificData.ProgramTitle;
            var program_ref_num = programSpecificData.ProgramReferenceNumber;
            var channel_external_id = programSpecificData.ChannelExternalIdentifier;

            // The constructor order is title, reference number, call letters, then channel
            // external id, which is not the order the locals above were read in. Match by name
            // when editing.
            var broadcastErrorData = new BroadcastPlayerErrorMessagePartData(program_title, program_ref_num, call_letter, channel_external_id);

            // The error message is stamped with the playout error's EventTime, while the viewing
            // messages elsewhere use PlayoutInitiatedTime.
            var message = new BroadcastPlayerErrorMessage(source.EventTime, messagePart, playerErrorData, broadcastErrorData);

            return new List<IMessage>
            {
             message
            }
                .AsReadOnly();
        }

        /// <summary>
        /// Same steps as the airing error builder. For a channel, MapEventType can return Radio,
        /// Linear or CatchUp depending on channelType and the channel's current airing.
        /// </summary>
        private IReadOnlyList<IMessage> ConvertPlayoutChannelErrorMessage(PlayoutErrorMessage<IChannel> source,
            string macAddress, global::Bellelin.DeviceManagement.ISystemInformation systemInformation, string ipAddress,
            ViewingSession viewingSession, OAuth2Client oAuthInfo, global::Bellelin.BTA.Model.T_AccountInfo accountInfo, InvocationPoint invocationPoint, Action action, IChannelType channelType)
        {
            var messagePart = CreateAgentSpecificMessagePartData(source, macAddress, systemInformation, ipAddress, oAuthInfo,
               accountInfo);
            var programSpecificData = _DomainModelConverter.Convert(source.ContentItem);
            var errorCode = GetErrorCodeFromErrorKey(source.ErrorKey);
            var errorKey = source.ErrorKey;
            var errorMessage = source.ErrorMessage;
            // The category is worked out at conversion time from ContentItem.CurrentAiring. Two
            // errors on the same channel can therefore be reported as Linear and CatchUp if the
            // current airing changed between them.
            var messageCategory = MapEventType(source, channelType);
            var trickplayPositionInProgram = (string)null;
            var streamingUri = viewingSession.OriginalStreamingUri.ToString();


            var playerErrorData =
                new PlayerErrorMessagePartData(errorCode, errorKey, errorMessage, messageCategory, trickplayPositionInProgram, streamingUri);

            var call_letter = programSpecificData.CallLetter;
            var program_title = programSpecificData.ProgramTitle;
            var program_ref_num = programSpecificData.ProgramReferenceNumber;
            var channel_external_id = programSpecificData.ChannelExternalIdentifier;

            var broadcastErrorData = new BroadcastPlayerErrorMessagePartData(program_title, program_ref_num, call_letter, channel_external_id);

            var message = new BroadcastPlayerErrorMessage(source.EventTime, messagePart, playerErrorData, broadcastErrorData);

            return new List<IMessage>
            {
             message
            }
                .AsReadOnly();
        }

        /// <summary>
        /// Same steps again, for recordings. MapEventType yields NetworkPvr here whatever
        /// channelType holds.
        /// </summary>
        private IReadOnlyList<IMessage> ConvertPlayoutRecordingErrorMessage(PlayoutErrorMessage<IRecording> source,
            string macAddress, global::Bellelin.DeviceManagement.ISystemInformation systemInformation, string ipAddress,
            ViewingSession viewingSession, OAuth2Client oAuthInfo, global::Bellelin.BTA.Model.T_AccountInfo accountInfo, InvocationPoint invocationPoint, Action action, IChannelType channelType)
        {
            var messagePart = CreateAgentSpecificMessagePartData(source, macAddress, systemInformation, ipAddress, oAuthInfo,
               accountInfo);
            var programSpecificData = _DomainModelConverter.Convert(source.ContentItem);
            var errorCode = GetErrorCodeFromErrorKey(source.ErrorKey);
            var errorKey = source.ErrorKey;
            var errorMessage = source.ErrorMessage;
            var messageCategory = MapEventType(source, channelType);
            var trickplayPositionInProgram = (string)null;
            var streamingUri = viewingSession.OriginalStreamingUri.ToString();


            var playerErrorData =
                new PlayerErrorMessagePartData(errorCode, errorKey, errorMessage, messageCategory, trickplayPositionInProgram, streamingUri);

            var call_letter = programSpecificData.CallLetter;
            var program_title = programSpecificData.ProgramTitle;
            var program_ref_num = programSpecificData.ProgramReferenceNumber;
            var channel_external_id = programSpecificData.ChannelExternalIdentifier;

            var broadcastErrorData = new BroadcastPlayerErrorMessagePartData(program_title, program_ref_num, call_letter, channel_external_id);

            var message = new BroadcastPlayerErrorMessage(source.EventTime, messagePart, playerErrorData, broadcastErrorData);

            return new List<IMessage>
            {
             message
            }
                .AsReadOnly();
        }

        /// <summary>
        /// VOD errors produce an OnDemandPlayerErrorMessage instead. It has the same player error
        /// part plus an on-demand part holding only title, movie id and movie external id. No
        /// domain model conversion is done for VOD.
        /// </summary>
        private IReadOnlyList<IMessage> ConvertPlayoutVODErrorMessage(PlayoutErrorMessage<IVODVariant> source, string macAddress,
            global::Bellelin.DeviceManagement.ISystemInformation systemInformation, string ipAddress, ViewingSession viewingSession, OAuth2Client oAuthInfo,
            global::Bellelin.BTA.Model.T_AccountInfo accountInfo, InvocationPoint invocationPoint, Action action, IChannelType channelType)
        {
            var messagePart = CreateAgentSpecificMessagePartData(source, macAddress, systemInformation, ipAddress, oAuthInfo,
                accountInfo);
            var errorCode = GetErrorCodeFromErrorKey(source.ErrorKey);
            var errorKey = source.ErrorKey;
            var errorMessage = source.ErrorMessage;
            var messageCategory = MapEventType(source, channelType);
            var trickplayPositionInProgram = (string)null;
            // As in the other error builders, viewingSession must be non-null with a set
            // OriginalStreamingUri.
            var streamingUri = viewingSession.OriginalStreamingUri.ToString();

            var playerErrorData =
                new PlayerErrorMessagePartData(errorCode, errorKey, errorMessage, messageCategory, trickplayPositionInProgram, streamingUri);



            // Movie details exist only when the variant is an IContainer<T_Movie>. Otherwise movie
            // is null and both ids below come out null, while the title is still read.
            var movie = (source.ContentItem as IContainer<T_Movie>)?.ContainedItem;
            // source.ContentItem itself is dereferenced here, so it must be non-null even when it
            // holds no movie.
            var title = source.ContentItem.Title;
            // The null-conditional chain stops at the first null, so a missing movie or
            // MovieDetailLevel100 gives a null id string instead of throwing.
            var movie_id = movie?.MovieDetailLevel100?.Id.ToString();
            var movie_ext_Id = movie?.MovieDetailLevel100?.ExternalId;


            var vodErrorData = new OnDemandPlayerErrorMessagePartData(title, movie_id, movie_ext_Id);

            var message = new OnDemandPlayerErrorMessage(source.EventTime, messagePart, playerErrorData, vodErrorData);

            return new List<IMessage>
            {
             message
            }
                .AsReadOnly();
        }

  private string GetErrorCodeFromErrorKey(string errorKey)
        {
            return "P000";
        }

        /// <summary>
        /// Builds one RecordingEventMessage for any of the six airing recording-schedule outcomes.
        /// Channel name and id come straight from the airing's Channel, which must be non-null.
        /// Every other field comes from the domain model converter's result for the airing. The
        /// action is the enrichment's action, and the action type is Transient, as opposed to the
        /// Start and Stop types used on viewing events.
        /// </summary>
        private IReadOnlyList<IMessage> ConvertRecordingAiringMessage(BaseRecordingMessage<IAiring> source, string macAddress,
            global::Bellelin.DeviceManagement.ISystemInformation systemInformation, string ipAddress, ViewingSession viewingSession,
            OAuth2Client oAuthInfo, global::Bellelin.BTA.Model.T_AccountInfo accountInfo, InvocationPoint invocationPoint, Action action)
        {
            var messagePart = CreateAgentSpecificMessagePartData(source, macAddress, systemInformation, ipAddress, oAuthInfo,
                accountInfo);

            // Converted once, then read field by field for the recording part below.
            var contentIdentifier = _DomainModelConverter.Convert(source.ContentItem);

            var channel_name = source.ContentItem.Channel.Name;
            var call_letter = contentIdentifier.CallLetter;
            var channel_id = source.ContentItem.Channel.Id;
            var channel_external_id = contentIdentifier.ChannelExternalIdentifier;
            var program_title = contentIdentifier.ProgramTitle;
            var program_type = contentIdentifier.ItemType;
            var program_ref_num = contentIdentifier.ProgramReferenceNumber;
            var trail_id = contentIdentifier.ScheduledTrailIdentifier;
            var program_start_time = contentIdentifier.StartTimeFromEpoch;
            var program_duration = contentIdentifier.ProgramDuration;
            var episode_title = contentIdentifier.EpisodeTitle;
            var season_no = contentIdentifier.SeriesNumber;
            var episode_no = contentIdentifier.EpisodeNumber;
            var program_category = contentIdentifier.ProgramCategory;
            var program_subcategory = contentIdentifier.ProgramSubCategory;

            // Seventeen positional arguments. Swapping two of the same type compiles without
            // complaint, so keep this order in step with RecordingSpecificMessagePartData's
            // constructor.
            var recordingPart = new RecordingSpecificMessagePartData(action, ActionType.Transient, channel_name, call_letter, channel_id,
                channel_external_id, program_title, program_type, program_ref_num, trail_id, program_start_time, program_duration,
                episode_title, season_no, episode_no, program_category, program_subcategory);
            return new List<IMessage>
            {
                new RecordingEventMessage(source.EventTime, messagePart, recordingPart)
            }
                .AsReadOnly();
        }

        /// <summary>
        /// Channel counterpart of the builder above. The content item is the channel itself, so
        /// name and id are read from it directly, while program fields come from the domain model
        /// converter's result for that channel.
        /// </summary>
        private IReadOnlyList<IMessage> ConvertRecordingChannelMessage(BaseRecordingMessage<IChannel> source, string macAddress,
            global::Bellelin.DeviceManagement.ISystemInformation systemInformation, string ipAddress, ViewingSession viewingSession,
            OAuth2Client oAuthInfo, global::Bellelin.BTA.Model.T_AccountInfo accountInfo, InvocationPoint invocationPoint, Action action)
        {
            var messagePart = CreateAgentSpecificMessagePartData(source, macAddress, systemInformation, ipAddress, oAuthInfo,
                accountInfo);

            var contentIdentifier = _DomainModelConverter.Convert(source.ContentItem);

            var channel_name = source.ContentItem.Name;
            var call_letter = contentIdentifier.CallLetter;
            var channel_id = source.ContentItem.Id;
            var channel_external_id = contentIdentifier.ChannelExternalIdentifier;
            var program_title = contentIdentifier.ProgramTitle;
            var program_type = contentIdentifier.ItemType;
            var program_ref_num = contentIdentifier.ProgramReferenceNumber;
            var trail_id = contentIdentifier.ScheduledTrailIdentifier;
            var program_start_time = contentIdentifier.StartTimeFromEpoch;
            var program_duration = contentIdentifier.ProgramDuration;
            var episode_title = contentIdentifier.EpisodeTitle;
            var season_no = contentIdentifier.SeriesNumber;
            var episode_no = contentIdentifier.EpisodeNumber;
            var program_category = contentIdentifier.ProgramCategory;
            var program_subcategory = contentIdentifier.ProgramSubCategory;

            var recordingPart = new RecordingSpecificMessagePartData(action, ActionType.Transient, channel_name, call_letter, channel_id,
                channel_external_id, program_title, program_type, program_ref_num, trail_id, program_start_time, program_duration,
                episode_title, season_no, episode_no, program_category, program_subcategory);
            return new List<IMessage>
            {
                new RecordingEventMessage(source.EventTime, messagePart, recordingPart)
            }
                .AsReadOnly();
        }

        /// <summary>
        /// Builds an AppLifecycleEventMessage stamped with the source message's EventDate. The
        /// lifecycle part carries the foreground session id as a string, the foreground duration in
        /// whole milliseconds, the enrichment's action, and ActionType.Transient.
        /// foregroundedSession must be non-null because its Id and duration are read without
        /// checks.
        /// </summary>
        private IReadOnlyList<IMessage> ConvertAppLoggedInMessage(UserAccountIsSet appLoggedInMessage, AppForegroundSession foregroundedSession, string macAddress,
            global::Bellelin.DeviceManagement.ISystemInformation systemInfo, string ipAddress, OAuth2Client oAuthInfo,
            global::Bellelin.BTA.Model.T_AccountInfo accountInfo, Action action)
        {
            var messagePart = CreateAgentSpecificMessagePartData(appLoggedInMessage, macAddress, systemInfo, ipAddress,
                oAuthInfo, accountInfo);
            // TotalMilliseconds is a double, and the int cast drops the fraction. For example,
            // 62.5 seconds plus 0.7 ms gives 62500.7, which becomes 62500. A duration above
            // int.MaxValue milliseconds, about 24.8 days, does not fit in the int.
            var appLifeCyclePart = new AppLifecycleSpecificMessagePartData(foregroundedSession.Id.ToString(), (int)foregroundedSession.AppForegroundedDuration.TotalMilliseconds, action, ActionType.Transient);
            return new List<IMessage>
            {
                new AppLifecycleEventMessage(appLoggedInMessage.EventDate, messagePart, appLifeCyclePart)
            }
                .AsReadOnly();
        }

        /// <summary>
        /// Shutdown or logout is built exactly like the logged-in message, also as Transient; only
        /// the source type differs.
        /// </summary>
        private IReadOnlyList<IMessage> ConvertAppLoggedOutMessage(AppShutdownOrLoggedOut appLoggedOutMessage, AppForegroundSession foregroundedSession, string macAddress,
            global::Bellelin.DeviceManagement.ISystemInformation systemInfo, string ipAddress, OAuth2Client oAuthInfo,
            global::Bellelin.BTA.Model.T_AccountInfo accountInfo, Action action)
        {
            var messagePart = CreateAgentSpecificMessagePartData(appLoggedOutMessage, macAddress, systemInfo, ipAddress,
                oAuthInfo, accountInfo);
            var appLifeCyclePart = new AppLifecycleSpecificMessagePartData(foregroundedSession.Id.ToString(), (int)foregroundedSession.AppForegroundedDuration.TotalMilliseconds, action, ActionType.Transient);
            return new List<IMessage>
            {
                new AppLifecycleEventMessage(appLoggedOutMessage.EventDate, messagePart, appLifeCyclePart)
            }
                .AsReadOnly();
        }

        /// <summary>
        /// Foregrounding is built like the logged-in message but reports ActionType.Start.
        /// </summary>
        private IReadOnlyList<IMessage> ConvertAppForegroundedMessage(AppForegroundedMessage appForegroundedMessage, 
            AppForegroundSession foregroundedSession, string macAddress,
            global::Bellelin.DeviceManagement.ISystemInformation systemInfo, string ipAddress, OAuth2Client oAuthInfo,
            global::Bellelin.BTA.Model.T_AccountInfo accountInfo, Action action)
        {
            var messagePart = CreateAgentSpecificMessagePartData(appForegroundedMessage, macAddress, systemInfo, ipAddress,
                oAuthInfo, accountInfo);
            var appLifeCyclePart = new AppLifecycleSpecificMessagePartData(foregroundedSession.Id.ToString(), (int)foregroundedSession.AppForegroundedDuration.TotalMilliseconds, action, ActionType.Start);
            return new List<IMessage>
            {
                new AppLifecycleEventMessage(appForegroundedMessage.EventDate, messagePart, appLifeCyclePart)
            }
                .AsReadOnly();
        }

        /// <summary>
        /// Backgrounding reports ActionType.Stop. Its duration is whatever AppForegroundedDuration
        /// holds at the moment of conversion.
        /// </summary>
        private IReadOnlyList<IMessage> ConvertAppBackgroundedMessage(AppBackgroundedMessage appBackgroundedMessage, 
            AppForegroundSession foregroundedSession, string macAddress,
            global::Bellelin.DeviceManagement.ISystemInformation systemInfo, string ipAddress, OAuth2Client oAuthInfo,
            global::Bellelin.BTA.Model.T_AccountInfo accountInfo, Action action)
        {
            var messagePart = CreateAgentSpecificMessagePartData(appBackgroundedMessage, macAddress, systemInfo, ipAddress,
                oAuthInfo, accountInfo);
            var appLifeCyclePart = new AppLifecycleSpecificMessagePartData(foregroundedSession.Id.ToString(), (int)foregroundedSession.AppForegroundedDuration.TotalMilliseconds, action, ActionType.Stop);
            return new List<IMessage>
            {
                new AppLifecycleEventMessage(appBackgroundedMessage.EventDate, messagePart, appLifeCyclePart)
            }
                .AsReadOnly();
        }

        /// <summary>
        /// Emits up to two OnDemandViewingEventMessages, in order. When previousViewingSession is
        /// set, the first is a Stop for the previous content item at
        /// PositionAtChangeRelativeToStartOfPreviousStreamingResource. A Start for the current item
        /// at position zero always follows. Both parts are marked PlayoutConsecutive and both
        /// messages carry PlayoutInitiatedTime as received. viewingSession must be non-null.
        /// </summary>
        private IReadOnlyList<IMessage> ConvertVODStreamingResourceChangedDuringPlayoutMessage(
            StreamingResourceChangedDuringPlayoutMessage<IVODVariant> source, string macAddress,
            global::Bellelin.DeviceManagement.ISystemInformation systemInfo, string ipAddress, ViewingSession previousViewingSession, ViewingSession viewingSession, IChannelType channelType,
            OAuth2Client oAuthInfo, global::Bellelin.BTA.Model.T_AccountInfo accountInfo, InvocationPoint invocationPoint, Action action, VodType vodType)
        {
            // One agent part is built and shared by both messages, so they report identical device
            // and account data.
            var messagePart = CreateAgentSpecificMessagePartData(source, macAddress, systemInfo, ipAddress, oAuthInfo, accountInfo);
           
            var messages = new List<IMessage>();

            // Without a previous session there is nothing to close, and the result holds only the
            // start message. PreviousContentIdentifier is dereferenced only inside this block.
            if (previousViewingSession != null)
            {
                // The stop uses the fixed Action.Stop rather than the enrichment's action, which
                // is kept for the start message below.
                var viewingPart = new ViewingEventSpecificMessagePartData(
                        previousViewingSession.OriginalStreamingUri.ToString(), StreamControlProtocol.Http, StreamMode.Unicast,
                        StreamAdaptivityIndicator.Adaptive, Action.Stop, ActionType.Stop, invocationPoint?.ToString(), previousViewingSession.Id,
                        ConsecutivePlayoutIndicator.PlayoutConsecutive, previousViewingSession.ViewingSessionDuration, source.PositionAtChangeRelativeToStartOfPreviousStreamingResource);


                // The previous item's movie details are found the same way as the current item's:
                // only an IContainer<T_Movie> yields them, and otherwise the ids are null.
                var onDemandPreviousContentIdentifier = source.PreviousContentIdentifier as IContainer<T_Movie>;
                var movie_prev = onDemandPreviousContentIdentifier?.ContainedItem;
                var title_prev = source.PreviousContentIdentifier.Title;
                var prev_container_title = source.PreviousContentIdentifier.GroupTitle;
                var prev_movie_id = movie_prev?.MovieDetailLevel100?.Id.ToString();
                var prev_movie_extId = movie_prev?.MovieDetailLevel100?.ExternalId;
                var prev_movie_ext_series_id = movie_prev?.MovieDetailLevel100?.ExternalId;
                var prev_genre = source.PreviousContentIdentifier.Genre;
                var prev_super_genre = source.PreviousContentIdentifier.SuperGenre;
                var prev_series_title = source.PreviousContentIdentifier.SeriesTitle;
                // A missing season or episode number stays null, and a present one is converted to
                // uint?.
                var prev_season_number = source.PreviousContentIdentifier.SeasonNumber.HasValue ? (uint?)source.PreviousContentIdentifier.SeasonNumber : null;
                var prev_episode_number = source.PreviousContentIdentifier.EpisodeNumber.HasValue ? (uint?)source.PreviousContentIdentifier.EpisodeNumber : null;

                // The trailer flag is the text of a bool: "True" when ContentType is Trailer and
                // "False" otherwise. The same source.ContentType decides it for both the previous
                // and the current part.
                var onDemandPrev = new OnDemandSpecificMessagePartData(title_prev, prev_container_title, prev_movie_id, prev_movie_extId, prev_movie_ext_series_id, prev_genre,
                    prev_super_genre, prev_series_title, prev_season_number, prev_episode_number, vodType, null, null, (source.ContentType == PlayoutContentType.Trailer).ToString(), source.PreviousContentIdentifier.GetItemType(), _VideoProfilesToQualityProfileConverter.Convert(source.PreviousContentIdentifier.VideoProfiles));

                messages.Add(new OnDemandViewingEventMessage(source.PlayoutInitiatedTime, messagePart,
                    viewingPart, onDemandPrev));
            }

            // The new resource is reported from position zero, with the enrichment's action and
            // ActionType.Start.
            var viewingPart2 = new ViewingEventSpecificMessagePartData(viewingSession.OriginalStreamingUri.ToString(),
                StreamControlProtocol.Http, StreamMode.Unicast, StreamAdaptivityIndicator.Adaptive, action, ActionType.Start,
                invocationPoint?.ToString(), viewingSession.Id, ConsecutivePlayoutIndicator.PlayoutConsecutive,
                viewingSession.ViewingSessionDuration, TimeSpan.FromSeconds(0));
            var onDemandContentIdentifier = source.ContentItem as IContainer<T_Movie>;
            var movie = onDemandContentIdentifier?.ContainedItem;
            var title = source.ContentItem.Title;
            var container_title = source.ContentItem.GroupTitle;
            var movie_id = movie?.MovieDetailLevel100?.Id.ToString();
            var movie_extId = movie?.MovieDetailLevel100?.ExternalId;
            var movie_ext_series_id = movie?.MovieDetailLevel100?.ExternalId;
            var genre = source.ContentItem.Genre;
            var super_genre = source.ContentItem.SuperGenre;
            var series_title = source.ContentItem.SeriesTitle;
            var season_number = source.ContentItem.SeasonNumber.HasValue ? (uint?)source.ContentItem.SeasonNumber : null;
            var episode_number = source.ContentItem.EpisodeNumber.HasValue ? (uint?)source.ContentItem.EpisodeNumber : null;
            var onDemand = new OnDemandSpecificMessagePartData(title, container_title, movie_id, movie_extId, movie_ext_series_id,
                genre, super_genre, series_title, season_number, episode_number, vodType, null, null, (source.ContentType == PlayoutContentType.Trailer).ToString(), source.ContentItem.GetItemType(), _VideoProfilesToQualityProfileConverter.Convert(source.ContentItem.VideoProfiles));
            messages.Add(new OnDemandViewingEventMessage(source.PlayoutInitiatedTime, messagePart,
                viewingPart2, onDemand));

            // List order is the previous item's stop first, then the current item's start.
            return messages.AsReadOnly();
        }

        /// <summary>
        /// Unlike the other VOD builders, this one tolerates a null viewingSession or URI: stream
        /// URI, session id and duration then go out as null. The position is source.CurrentPosition
        /// and the action type is Stop. ContentItem must still be non-null, since its fields are
        /// read directly.
        /// </summary>
        private IReadOnlyList<IMessage> ConvertVODStoppedMessage(StoppedPlayoutMessage<IVODVariant> source, string macAddress,
            global::Bellelin.DeviceManagement.ISystemInformation systemInfo, string ipAddress, ViewingSession viewingSession,
            IChannelType channelType, OAuth2Client oAuthInfo, global::Bellelin.BTA.Model.T_AccountInfo accountInfo,
            InvocationPoint invocationPoint, Action action, VodType vodType)
        {
            var messagePart = CreateAgentSpecificMessagePartData(source, macAddress, systemInfo, ipAddress, oAuthInfo, accountInfo);
            var viewingPart = new ViewingEventSpecificMessagePartData(
                   viewingSession?.OriginalStreamingUri?.ToString(), StreamControlProtocol.Http, StreamMode.Unicast,
                   StreamAdaptivityIndicator.Adaptive, action, ActionType.Stop, invocationPoint?.ToString(), viewingSession?.Id,
                   ConsecutivePlayoutIndicator.PlayoutInitial, viewingSession?.ViewingSessionDuration, source.CurrentPosition);

            var onDemandContentIdentifier = source.ContentItem as IContainer<T_Movie>;
            var movie = onDemandContentIdentifier?.ContainedItem;
            var title = source.ContentItem.Title;
            var container_title = source.ContentItem.GroupTitle;
            var movie_id = movie?.MovieDetailLevel100?.Id.ToString();
            var movie_extId = movie?.MovieDetailLevel100?.ExternalId;
            var movie_ext_series_id = movie?.MovieDetailLevel100?.ExternalId;
            var genre = source.ContentItem.Genre;
            var super_genre = source.ContentItem.SuperGenre;
            var series_title = source.ContentItem.SeriesTitle;
            var season_number = source.ContentItem.SeasonNumber.HasValue ? (uint?)source.ContentItem.SeasonNumber : null;
            var episode_number = source.ContentItem.EpisodeNumber.HasValue ? (uint?)source.ContentItem.EpisodeNumber : null;
            // Argument order: title, container title, movie id, external id, external series id,
            // genre, super genre, series title, season, episode, vodType, two nulls, trailer flag
            // text, item type, quality profile.
            var onDemand = new OnDemandSpecificMessagePartData(title, container_title, movie_id, movie_extId, movie_ext_series_id,
                genre, super_genre, series_title, season_number, episode_number, vodType, null, null, (source.ContentType == PlayoutContentType.Trailer).ToString(), source.ContentItem.GetItemType(), _VideoProfilesToQualityProfileConverter.Convert(source.ContentItem.VideoProfiles));

            return new List<IMessage>
            {
                new OnDemandViewingEventMessage(source.PlayoutInitiatedTime, messagePart,
                    viewingPart, onDemand)
            }.AsReadOnly();
        }

        /// <summary>
        /// Start event marked PlayoutInitial at the message's CurrentPosition, whereas the
        /// streaming-change builder marks its start part PlayoutConsecutive at zero. viewingSession
        /// and its OriginalStreamingUri must be set.
        /// </summary>
        private IReadOnlyList<IMessage> ConvertVODStartedMessage(StartedPlayoutMessage<IVODVariant> source,
            string macAddress, global::Bellelin.DeviceManagement.ISystemInformation systemInfo, string ipAddress, ViewingSession viewingSession,
            IChannelType channelType, OAuth2Client oAuthInfo, global::Bellelin.BTA.Model.T_AccountInfo accountInfo, InvocationPoint invocationPoint, Action action, VodType vodType)
        {
            var messagePart = CreateAgentSpecificMessagePartData(source, macAddress, systemInfo, ipAddress, oAuthInfo, accountInfo);
            var viewingPart = new ViewingEventSpecificMessagePartData(viewingSession.OriginalStreamingUri.ToString(),
                StreamControlProtocol.Http, StreamMode.Unicast, StreamAdaptivityIndicator.Adaptive, action, ActionType.Start,
                invocationPoint?.ToString(), viewingSession.Id, ConsecutivePlayoutIndicator.PlayoutInitial,
                viewingSession.ViewingSessionDuration, source.CurrentPosition);
            var onDemandContentIdentifier = source.ContentItem as IContainer<T_Movie>;
            var movie = onDemandContentIdentifier?.ContainedItem;
            var title = source.ContentItem.Title;
            var container_title = source.ContentItem.GroupTitle;
            var movie_id = movie?.MovieDetailLevel100?.Id.ToString();
            var movie_extId = movie?.MovieDetailLevel100?.ExternalId;
            var movie_ext_series_id = movie?.MovieDetailLevel100?.ExternalId;
            var genre = source.ContentItem.Genre;
            var super_genre = source.ContentItem.SuperGenre;
            var series_title = source.ContentItem.SeriesTitle;
            var season_number = source.ContentItem.SeasonNumber.HasValue ? (uint?)source.ContentItem.SeasonNumber : null;
            var episode_number = source.ContentItem.EpisodeNumber.HasValue ? (uint?)source.ContentItem.EpisodeNumber : null;
            var onDemand = new OnDemandSpecificMessagePartData(title, container_title, movie_id, movie_extId, movie_ext_series_id,
                genre, super_genre, series_title, season_number, episode_number, vodType, null, null, (source.ContentType == PlayoutContentType.Trailer).ToString(), source.ContentItem.GetItemType(), _VideoProfilesToQualityProfileConverter.Convert(source.ContentItem.VideoProfiles));


            return new List<IMessage>
            {
                new OnDemandViewingEventMessage(source.PlayoutInitiatedTime, messagePart,
                    viewingPart, onDemand)
            }.AsReadOnly();
        }


        /// <summary>
        /// Pause, rewind and fast forward all send ActionType.Stop with no consecutive-playout
        /// indicator, so the enrichment's action is what tells them apart. viewingSession must be
        /// set.
        /// </summary>
        private IReadOnlyList<IMessage> ConvertVODPausedMessage(PausedPlayoutMessage<IVODVariant> source, string macAddress,
            global::Bellelin.DeviceManagement.ISystemInformation systemInfo, string ipAddress, ViewingSession viewingSession,
            IChannelType channelType, OAuth2Client oAuthInfo, global::Bellelin.BTA.Model.T_AccountInfo accountInfo, InvocationPoint invocationPoint, Action action, VodType vodType)
        {
            var messagePart = CreateAgentSpecificMessagePartData(source, macAddress, systemInfo, ipAddress, oAuthInfo, accountInfo);
            var viewingPart = new ViewingEventSpecificMessagePartData(viewingSession.OriginalStreamingUri.ToString(),
                StreamControlProtocol.Http, StreamMode.Unicast, StreamAdaptivityIndicator.Adaptive, action, ActionType.Stop,
                invocationPoint?.ToString(), viewingSession.Id, null, viewingSession.ViewingSessionDuration, source.CurrentPosition);
            var onDemandContentIdentifier = source.ContentItem as IContainer<T_Movie>;
            var movie = onDemandContentIdentifier?.ContainedItem;
            var title = source.ContentItem.Title;
            var container_title = source.ContentItem.GroupTitle;
            var movie_id = movie?.MovieDetailLevel100?.Id.ToString();
            var movie_extId = movie?.MovieDetailLevel100?.ExternalId;
            var movie_ext_series_id = movie?.MovieDetailLevel100?.ExternalId;
            var genre = source.ContentItem.Genre;
            var super_genre = source.ContentItem.SuperGenre;
            var series_title = source.ContentItem.SeriesTitle;
            var season_number = source.ContentItem.SeasonNumber.HasValue ? (uint?)source.ContentItem.SeasonNumber : null;
            var episode_number = source.ContentItem.EpisodeNumber.HasValue ? (uint?)source.ContentItem.EpisodeNumber : null;
            var onDemand = new OnDemandSpecificMessagePartData(title, container_title, movie_id, movie_extId, movie_ext_series_id,
                genre, super_genre, series_title, season_number, episode_number, vodType, null, null,(source.ContentType == PlayoutContentType.Trailer).ToString(), source.ContentItem.GetItemType(),
                _VideoProfilesToQualityProfileConverter.Convert(source.ContentItem.VideoProfiles));


            return new List<IMessage>
            {
                new OnDemandViewingEventMessage(source.PlayoutInitiatedTime, messagePart, viewingPart, onDemand)
            }.AsReadOnly();
        }

        /// <summary>
        /// Rewind takes the same shape as pause: ActionType.Stop, a null indicator, and the current
        /// position.
        /// </summary>
        private IReadOnlyList<IMessage> ConvertVODRewindMessage(RewindPlayoutMessage<IVODVariant> source, string macAddress,
            global::Bellelin.DeviceManagement.ISystemInformation systemInfo, string ipAddress, ViewingSession viewingSession,
            IChannelType channelType, OAuth2Client oAuthInfo, global::Bellelin.BTA.Model.T_AccountInfo accountInfo, InvocationPoint invocationPoint, Action action, VodType vodType)
        {
            var messagePart = CreateAgentSpecificMessagePartData(source, macAddress, systemInfo, ipAddress, oAuthInfo, accountInfo);
            var viewingPart = new ViewingEventSpecificMessagePartData(viewingSession.OriginalStreamingUri.ToString(),
              StreamControlProtocol.Http, StreamMode.Unicast, StreamAdaptivityIndicator.Adaptive, action, ActionType.Stop,
              invocationPoint?.ToString(), viewingSession.Id, null, viewingSession.ViewingSessionDuration, source.CurrentPosition);

            var onDemandContentIdentifier = source.ContentItem as IContainer<T_Movie>;
            var movie = onDemandContentIdentifier?.ContainedItem;
            var title = source.ContentItem.Title;
            var container_title = source.ContentItem.GroupTitle;
            var movie_id = movie?.MovieDetailLevel100?.Id.ToString();
            var movie_extId = movie?.MovieDetailLevel100?.ExternalId;
            var movie_ext_series_id = movie?.MovieDetailLevel100?.ExternalId;
            var genre = source.ContentItem.Genre;
            var super_genre = source.ContentItem.SuperGenre;
            var series_title = source.ContentItem.SeriesTitle;
            var season_number = source.ContentItem.SeasonNumber.HasValue ? (uint?)source.ContentItem.SeasonNumber : null;
            var episode_number = source.ContentItem.EpisodeNumber.HasValue ? (uint?)source.ContentItem.EpisodeNumber : null;
            var onDemand = new OnDemandSpecificMessagePartData(title, container_title, movie_id, movie_extId, movie_ext_series_id,
            genre, super_genre, series_title, season_number, episode_number, vodType, null, null, (source.ContentType == PlayoutContentType.Trailer).ToString(), source.ContentItem.GetItemType(), _VideoProfilesToQualityProfileConverter.Convert(source.ContentItem.VideoProfiles));

            return new List<IMessage>
            {
                new OnDemandViewingEventMessage(source.PlayoutInitiatedTime, messagePart, viewingPart, onDemand)
            }.AsReadOnly();
        }

        /// <summary>
        /// Fast forward takes the same shape as pause and rewind; only the source type and the
        /// enrichment's action differ.
        /// </summary>
        private IReadOnlyList<IMessage> ConvertVODFastForwardMessage(FastForwardPlayoutMessage<IVODVariant> source,
            string macAddress, global::Bellelin.DeviceManagement.ISystemInformation systemInfo, string ipAddress, ViewingSession viewingSession, IChannelType channelType, OAuth2Client oAuthInfo,
            global::Bellelin.BTA.Model.T_AccountInfo accountInfo, InvocationPoint invocationPoint, Action action, VodType vodType)
        {
            var messagePart = CreateAgentSpecificMessagePartData(source, macAddress, systemInfo, ipAddress, oAuthInfo, accountInfo);
            var viewingPart = new ViewingEventSpecificMessagePartData(viewingSession.OriginalStreamingUri.ToString(),
              StreamControlProtocol.Http, StreamMode.Unicast, StreamAdaptivityIndicator.Adaptive, action, ActionType.Stop,
              invocationPoint?.ToString(), viewingSession.Id, null, viewingSession.ViewingSessionDuration, source.CurrentPosition);

            var onDemandContentIdentifier = source.ContentItem as IContainer<T_Movie>;
            var movie = onDemandContentIdentifier?.ContainedItem;
            var title = source.ContentItem.Title;
            var container_title = source.ContentItem.GroupTitle;
            var movie_id = movie?.MovieDetailLevel100?.Id.ToString();
            var movie_extId = movie?.MovieDetailLevel100?.ExternalId;
            var movie_ext_series_id = movie?.MovieDetailLevel100?.ExternalId;
            var genre = source.ContentItem.Genre;
            var super_genre = source.ContentItem.SuperGenre;
            var series_title = source.ContentItem.SeriesTitle;
            var season_number = source.ContentItem.SeasonNumber.HasValue ? (uint?)source.ContentItem.SeasonNumber : null;
            var episode_number = source.ContentItem.EpisodeNumber.HasValue ? (uint?)source.ContentItem.EpisodeNumber : null;
            var onDemand = new OnDemandSpecificMessagePartData(title, container_title, movie_id, movie_extId, movie_ext_series_id,
                genre, super_genre, series_title, season_number, episode_number, vodType, null, null, (source.ContentType == PlayoutContentType.Trailer).ToString(), source.ContentItem.GetItemType(), _VideoProfilesToQualityProfileConverter.Convert(source.ContentItem.VideoProfiles));

            return new List<IMessage>
            {
                new OnDemandViewingEventMessage(source.PlayoutInitiatedTime, messagePart, viewingPart, onDemand)
            }.AsReadOnly();
        }


        /// <summary>
        /// Checks the previous and current broadcast ids separately. A set previous id adds a Stop
        /// message for that broadcast, and a set current id adds a Start message, so the list holds
        /// zero, one or two messages. Each broadcast is resolved by pairing the channel with its id
        /// through _BroadcastIdentifierConverter. Sessions are read with null-conditionals, so a
        /// missing session gives a null URI, id and duration instead of throwing.
        /// </summary>
        private IReadOnlyList<IMessage> ConvertChannelCurrentBroadcastChangedDuringLinearPlayoutMessage(
            CurrentBroadcastChangedDuringLinearPlayoutMessage<IChannel> source, string macAddress,
            global::Bellelin.DeviceManagement.ISystemInformation systemInfo, string ipAddress, ViewingSession previousViewingSession, ViewingSession viewingSession, IChannelType channelType,
            OAuth2Client oAuthInfo, global::Bellelin.BTA.Model.T_AccountInfo accountInfo, InvocationPoint invocationPoint, Action action)
        {
            var messages = new List<IMessage>();

            // The agent part is built before the checks. It is still built when neither id is set
            // and the returned list is empty.
            var messagePart = CreateAgentSpecificMessagePartData(source, macAddress, systemInfo, ipAddress, oAuthInfo, accountInfo);
            if (source.PreviousBroadcastId != null)
            {
                var previousContentIdentifier = _BroadcastIdentifierConverter.Convert(
                    Tuple.Create((IChannel)source.ContentItem, source.PreviousBroadcastId));
                // The stop position is measured from the start of the previous broadcast, and the
                // fixed Action.Stop is used instead of the enrichment's action.
                var viewingPart = new ViewingEventSpecificMessagePartData(previousViewingSession?.OriginalStreamingUri?.ToString(),
                    StreamControlProtocol.Http, StreamMode.Unicast, StreamAdaptivityIndicator.Adaptive, Action.Stop, ActionType.Stop, invocationPoint?.ToString(), previousViewingSession?.Id,
                    ConsecutivePlayoutIndicator.PlayoutConsecutive, previousViewingSession?.ViewingSessionDuration,
                    source.PositionAtChangeRelativeToStartOfPreviousBroadcast);
                // Both messages take their category from MapEventType and their time from
                // ToUniversalTime. That call shifts a Local or Unspecified DateTime and leaves a
                // Utc one as it is.
                messages.Add(new AiringViewingEventMessage(MapEventType(source, channelType), source.PlayoutInitiatedTime.ToUniversalTime(),
                    messagePart, viewingPart, previousContentIdentifier));
            }

            if (source.CurrentBroadcastId != null)
            {
                var contentIdentifier = _BroadcastIdentifierConverter.Convert(
                    Tuple.Create((IChannel)source.ContentItem, source.CurrentBroadcastId));
                // The new broadcast is reported from position zero with the enrichment's action
                // and ActionType.Start.
                var viewingPart = new ViewingEventSpecificMessagePartData(viewingSession?.OriginalStreamingUri?.ToString(),
                    StreamControlProtocol.Http, StreamMode.Unicast, StreamAdaptivityIndicator.Adaptive, action, ActionType.Start, invocationPoint?.ToString(), viewingSession?.Id,
                    ConsecutivePlayoutIndicator.PlayoutConsecutive, viewingSession?.ViewingSessionDuration, TimeSpan.FromSeconds(0));
                messages.Add(new AiringViewingEventMessage(MapEventType(source, channelType), source.PlayoutInitiatedTime.ToUniversalTime(),
                    messagePart, viewingPart, contentIdentifier));
            }

            return messages.AsReadOnly();
        }

        /// <summary>
        /// One AiringViewingEventMessage with ActionType.Stop at the current position, and the
        /// viewing session is optional. Content metadata come from running the channel itself
        /// through the domain model converter.
        /// </summary>
        private IReadOnlyList<IMessage> ConvertChannelStoppedMessage(StoppedPlayoutMessage<IChannel> source, string macAddress,
            global::Bellelin.DeviceManagement.ISystemInformation systemInfo, string ipAddress, ViewingSession viewingSession,
            IChannelType channelType, OAuth2Client oAuthInfo, global::Bellelin.BTA.Model.T_AccountInfo accountInfo,
            InvocationPoint invocationPoint, Action action)
        {
            var contentIdentifier = _DomainModelConverter.Convert(source.ContentItem);
            var messagePart = CreateAgentSpecificMessagePartData(source, macAddress, systemInfo, ipAddress, oAuthInfo, accountInfo);
            var viewingPart = new ViewingEventSpecificMessagePartData(viewingSession?.OriginalStreamingUri?.ToString(), StreamControlProtocol.Http,
                    StreamMode.Unicast, StreamAdaptivityIndicator.Adaptive, action, ActionType.Stop, invocationPoint?.ToString(), viewingSession?.Id,
                    null, viewingSession?.ViewingSessionDuration, source.CurrentPosition);

            return new List<IMessage>
            {
                new AiringViewingEventMessage(MapEventType(source, channelType), source.PlayoutInitiatedTime.ToUniversalTime(),
                messagePart, viewingPart, contentIdentifier)
            }.AsReadOnly();
        }

        /// <summary>
        /// Start for a channel: PlayoutInitial, and the message's CurrentPosition rather than zero.
        /// The session is optional here as well.
        /// </summary>
        private IReadOnlyList<IMessage> ConvertChannelStartedMessage(StartedPlayoutMessage<IChannel> source,
            string macAddress, global::Bellelin.DeviceManagement.ISystemInformation systemInfo, string ipAddress, ViewingSession viewingSession,
            IChannelType channelType, OAuth2Client oAuthInfo, global::Bellelin.BTA.Model.T_AccountInfo accountInfo, InvocationPoint invocationPoint, Action action)
        {
            var contentIdentifier = _DomainModelConverter.Convert(source.ContentItem);
            var messagePart = CreateAgentSpecificMessagePartData(source, macAddress, systemInfo, ipAddress, oAuthInfo, accountInfo);
            var viewingPart = new ViewingEventSpecificMessagePartData(viewingSession?.OriginalStreamingUri?.ToString(), StreamControlProtocol.Http,
                    StreamMode.Unicast, StreamAdaptivityIndicator.Adaptive, action, ActionType.Start, invocationPoint?.ToString(), viewingSession?.Id,
                  ConsecutivePlayoutIndicator.PlayoutInitial, viewingSession?.ViewingSessionDuration, source.CurrentPosition);

            return new List<IMessage>
            {
                new AiringViewingEventMessage(MapEventType(source, channelType), source.PlayoutInitiatedTime.ToUniversalTime(),
                messagePart, viewingPart, contentIdentifier)
            }.AsReadOnly();
        }

        /// <summary>
        /// Pause on a channel: ActionType.Stop with a null consecutive indicator, at the current
        /// position.
        /// </summary>
        private IReadOnlyList<IMessage> ConvertChannelPausedMessage(PausedPlayoutMessage<IChannel> source, string macAddress,
            global::Bellelin.DeviceManagement.ISystemInformation systemInfo, string ipAddress, ViewingSession viewingSession,
            IChannelType channelType, OAuth2Client oAuthInfo, global::Bellelin.BTA.Model.T_AccountInfo accountInfo, InvocationPoint invocationPoint, Action action)
        {
            var contentIdentifier = _DomainModelConverter.Convert(source.ContentItem);
            var messagePart = CreateAgentSpecificMessagePartData(source, macAddress, systemInfo, ipAddress, oAuthInfo, accountInfo);
            var viewingPart = new ViewingEventSpecificMessagePartData(viewingSession?.OriginalStreamingUri.ToString(), StreamControlProtocol.Http,
                    StreamMode.Unicast, StreamAdaptivityIndicator.Adaptive, action, ActionType.Stop, invocationPoint?.ToString(), viewingSession?.Id,
                    null, viewingSession?.ViewingSessionDuration, source.CurrentPosition);
            return new List<IMessage>
            {
                new AiringViewingEventMessage(MapEventType(source, channelType), source.PlayoutInitiatedTime.ToUniversalTime(),
                messagePart, viewingPart, contentIdentifier)
            }.AsReadOnly();
        }

        /// <summary>
        /// Rewind on a channel: same shape as pause.
        /// </summary>
        private IReadOnlyList<IMessage> ConvertChannelRewindMessage(RewindPlayoutMessage<IChannel> source, string macAddress,
            global::Bellelin.DeviceManagement.ISystemInformation systemInfo, string ipAddress, ViewingSession viewingSession,
            IChannelType channelType, OAuth2Client oAuthInfo, global::Bellelin.BTA.Model.T_AccountInfo accountInfo, InvocationPoint invocationPoint, Action action)
        {
            var contentIdentifier = _DomainModelConverter.Convert(source.ContentItem);
            var messagePart = CreateAgentSpecificMessagePartData(source, macAddress, systemInfo, ipAddress, oAuthInfo, accountInfo);
            var viewingPart = new ViewingEventSpecificMessagePartData(viewingSession?.OriginalStreamingUri?.ToString(), StreamControlProtocol.Http,
                    StreamMode.Unicast, StreamAdaptivityIndicator.Adaptive, action, ActionType.Stop, invocationPoint?.ToString(), viewingSession?.Id,
                    null, viewingSession?.ViewingSessionDuration, source.CurrentPosition);

            return new List<IMessage>
            {
                new AiringViewingEventMessage(MapEventType(source, channelType), source.PlayoutInitiatedTime.ToUniversalTime(),
                messagePart, viewingPart, contentIdentifier)
            }.AsReadOnly();
        }

        /// <summary>
        /// Fast forward on a channel: same shape as pause and rewind.
        /// </summary>
        private IReadOnlyList<IMessage> ConvertChannelFastForwardMessage(FastForwardPlayoutMessage<IChannel> source, string macAddress,
            global::Bellelin.DeviceManagement.ISystemInformation systemInfo, string ipAddress, ViewingSession viewingSession,
            IChannelType channelType, OAuth2Client oAuthInfo, global::Bellelin.BTA.Model.T_AccountInfo accountInfo, InvocationPoint invocationPoint, Action action)
        {
            var contentIdentifier = _DomainModelConverter.Convert(source.ContentItem);
            var messagePart = CreateAgentSpecificMessagePartData(source, macAddress, systemInfo, ipAddress, oAuthInfo, accountInfo);
            var viewingPart = new ViewingEventSpecificMessagePartData(viewingSession?.OriginalStreamingUri?.ToString(), StreamControlProtocol.Http,
                StreamMode.Unicast, StreamAdaptivityIndicator.Adaptive, action, ActionType.Stop, invocationPoint?.ToString(), viewingSession?.Id,
                null, viewingSession?.ViewingSessionDuration, source.CurrentPosition);
            return new List<IMessage>
            {
                new AiringViewingEventMessage(MapEventType(source, channelType), source.PlayoutInitiatedTime.ToUniversalTime(),
                    messagePart, viewingPart, contentIdentifier)
            }.AsReadOnly();
        }

        /// <summary>
        /// Same two-step pattern as the VOD streaming change, but producing
        /// AiringViewingEventMessages in the NetworkPvr category. Both content items are converted
        /// before the previous-session test, so PreviousContentIdentifier is converted even when no
        /// stop message is built.
        /// </summary>
        private IReadOnlyList<IMessage> ConvertRecordingStreamingResourceChangedDuringPlayoutMessage(
            StreamingResourceChangedDuringPlayoutMessage<IRecording> source, string macAddress,
            global::Bellelin.DeviceManagement.ISystemInformation systemInfo, string ipAddress, ViewingSession previousViewingSession, ViewingSession viewingSession,
            OAuth2Client oAuthInfo, global::Bellelin.BTA.Model.T_AccountInfo accountInfo, InvocationPoint invocationPoint, Action action)
        {
            var messagePart = CreateAgentSpecificMessagePartData(source, macAddress, systemInfo, ipAddress, oAuthInfo, accountInfo);
            var previousContentIdentifier = _DomainModelConverter.Convert(source.PreviousContentIdentifier);
            var contentIdentifier = _DomainModelConverter.Convert(source.ContentItem);
            var messages = new List<IMessage>();

            if (previousViewingSession != null)
            {
                var viewingPart = new ViewingEventSpecificMessagePartData(
                        previousViewingSession.OriginalStreamingUri.ToString(), StreamControlProtocol.Http, StreamMode.Unicast,
                        StreamAdaptivityIndicator.Adaptive, Action.Stop, ActionType.Stop, invocationPoint?.ToString(), previousViewingSession.Id,
                        ConsecutivePlayoutIndicator.PlayoutConsecutive, previousViewingSession.ViewingSessionDuration, source.PositionAtChangeRelativeToStartOfPreviousStreamingResource);

                // MapEventType receives a null channel type, which it never reads for recordings.
                messages.Add(new AiringViewingEventMessage(MapEventType(source, null), source.PlayoutInitiatedTime.ToUniversalTime(),
                    messagePart, viewingPart, previousContentIdentifier));
            }

            // viewingSession is dereferenced directly, so the current session must be set even
            // though the previous one may be missing.
            var viewingPart2 = new ViewingEventSpecificMessagePartData(viewingSession.OriginalStreamingUri.ToString(),
                StreamControlProtocol.Http, StreamMode.Unicast, StreamAdaptivityIndicator.Adaptive, action, ActionType.Start,
                invocationPoint?.ToString(), viewingSession.Id, ConsecutivePlayoutIndicator.PlayoutConsecutive,
                viewingSession.ViewingSessionDuration, TimeSpan.FromSeconds(0));
            messages.Add(new AiringViewingEventMessage(MapEventType(source, null), source.PlayoutInitiatedTime.ToUniversalTime(),
                messagePart,
                viewingPart2, contentIdentifier));

            return messages.AsReadOnly();
        }

        /// <summary>
        /// Pause on a recording: ActionType.Stop, null indicator, current position. viewingSession
        /// must be set.
        /// </summary>
        private IReadOnlyList<IMessage> ConvertRecordingPausedMessage(PausedPlayoutMessage<IRecording> source,
            string macAddress, global::Bellelin.DeviceManagement.ISystemInformation systemInfo, string ipAddress, ViewingSession viewingSession,
            OAuth2Client oAuthInfo, global::Bellelin.BTA.Model.T_AccountInfo accountInfo, InvocationPoint invocationPoint, Action action)
        {
            var contentIdentifier = _DomainModelConverter.Convert(source.ContentItem);
            var messagePart = CreateAgentSpecificMessagePartData(source, macAddress, systemInfo, ipAddress, oAuthInfo, accountInfo);
            var viewingPart = new ViewingEventSpecificMessagePartData(viewingSession.OriginalStreamingUri.ToString(), StreamControlProtocol.Http,
                    StreamMode.Unicast, StreamAdaptivityIndicator.Adaptive, action, ActionType.Stop, invocationPoint?.ToString(), viewingSession.Id,
                    null, viewingSession.ViewingSessionDuration, source.CurrentPosition);
            return new List<IMessage>
            {
                new AiringViewingEventMessage(MapEventType(source, null), source.PlayoutInitiatedTime.ToUniversalTime(), messagePart, viewingPart, contentIdentifier)
            }.AsReadOnly();
        }

        /// <summary>
        /// Rewind on a recording: same shape as pause.
        /// </summary>
        private IReadOnlyList<IMessage> ConvertRecordingRewindMessage(RewindPlayoutMessage<IRecording> source, string macAddress,
            global::Bellelin.DeviceManagement.ISystemInformation systemInfo, string ipAddress, ViewingSession viewingSession,
            OAuth2Client oAuthInfo, global::Bellelin.BTA.Model.T_AccountInfo accountInfo, InvocationPoint invocationPoint, Action action)
        {
            var contentIdentifier = _DomainModelConverter.Convert(source.ContentItem);
            var messagePart = CreateAgentSpecificMessagePartData(source, macAddress, systemInfo, ipAddress, oAuthInfo, accountInfo);
            var viewingPart = new ViewingEventSpecificMessagePartData(viewingSession.OriginalStreamingUri.ToString(), StreamControlProtocol.Http,
                    StreamMode.Unicast, StreamAdaptivityIndicator.Adaptive, action, ActionType.Stop, invocationPoint?.ToString(), viewingSession.Id,
                    null, viewingSession.ViewingSessionDuration, source.CurrentPosition);
            return new List<IMessage>
            {
                new AiringViewingEventMessage(MapEventType(source, null), source.PlayoutInitiatedTime.ToUniversalTime(), messagePart, viewingPart, contentIdentifier)
            }.AsReadOnly();
        }

        /// <summary>
        /// Fast forward on a recording: same shape as pause.
        /// </summary>
        private IReadOnlyList<IMessage> ConvertRecordingFastForwardMessage(FastForwardPlayoutMessage<IRecording> source, string macAddress,
            global::Bellelin.DeviceManagement.ISystemInformation systemInfo, string ipAddress, ViewingSession viewingSession,
            OAuth2Client oAuthInfo, global::Bellelin.BTA.Model.T_AccountInfo accountInfo, InvocationPoint invocationPoint, Action action)
        {
            var contentIdentifier = _DomainModelConverter.Convert(source.ContentItem);
            var messagePart = CreateAgentSpecificMessagePartData(source, macAddress, systemInfo, ipAddress, oAuthInfo, accountInfo);
            var viewingPart = new ViewingEventSpecificMessagePartData(viewingSession.OriginalStreamingUri.ToString(), StreamControlProtocol.Http,
                    StreamMode.Unicast, StreamAdaptivityIndicator.Adaptive, action, ActionType.Stop, invocationPoint?.ToString(), viewingSession.Id,
                    null, viewingSession.ViewingSessionDuration, source.CurrentPosition);
            return new List<IMessage>
            {
                new AiringViewingEventMessage(MapEventType(source, null), source.PlayoutInitiatedTime.ToUniversalTime(), messagePart, viewingPart, contentIdentifier)
            }.AsReadOnly();
        }

        /// <summary>
        /// Stop on a recording. Unlike pause, rewind and fast forward, a null session is tolerated
        /// here and leaves URI, id and duration null.
        /// </summary>
        private IReadOnlyList<IMessage> ConvertRecordingStoppedMessage(StoppedPlayoutMessage<IRecording> source, string macAddress,
            global::Bellelin.DeviceManagement.ISystemInformation systemInfo, string ipAddress, ViewingSession viewingSession,
            OAuth2Client oAuthInfo, global::Bellelin.BTA.Model.T_AccountInfo accountInfo, InvocationPoint invocationPoint, Action action)
        {
            var contentIdentifier = _DomainModelConverter.Convert(source.ContentItem);
            var messagePart = CreateAgentSpecificMessagePartData(source, macAddress, systemInfo, ipAddress, oAuthInfo, accountInfo);
            var viewingPart = new ViewingEventSpecificMessagePartData(viewingSession?.OriginalStreamingUri?.ToString(), StreamControlProtocol.Http,
                    StreamMode.Unicast, StreamAdaptivityIndicator.Adaptive, action, ActionType.Stop, invocationPoint?.ToString(), viewingSession?.Id,
                    null, viewingSession?.ViewingSessionDuration, source.CurrentPosition);
            return new List<IMessage>
            {
                new AiringViewingEventMessage(MapEventType(source, null), source.PlayoutInitiatedTime.ToUniversalTime(), messagePart, viewingPart, contentIdentifier)
            }.AsReadOnly();
        }

        /// <summary>
        /// Start on a recording: PlayoutInitial at the current position. viewingSession must be
        /// set.
        /// </summary>
        private IReadOnlyList<IMessage> ConvertRecordingStartedMessage(StartedPlayoutMessage<IRecording> source, string macAddress,
            global::Bellelin.DeviceManagement.ISystemInformation systemInfo, string ipAddress, ViewingSession viewingSession,
            OAuth2Client oAuthInfo, global::Bellelin.BTA.Model.T_AccountInfo accountInfo, InvocationPoint invocationPoint, Action action)
        {
            var contentIdentifier = _DomainModelConverter.Convert(source.ContentItem);
            var messagePart = CreateAgentSpecificMessagePartData(source, macAddress, systemInfo, ipAddress, oAuthInfo, accountInfo);
            var viewingPart = new ViewingEventSpecificMessagePartData(viewingSession.OriginalStreamingUri.ToString(), StreamControlProtocol.Http,
                    StreamMode.Unicast, StreamAdaptivityIndicator.Adaptive, action, ActionType.Start, invocationPoint?.ToString(), viewingSession.Id,
                    ConsecutivePlayoutIndicator.PlayoutInitial, viewingSession.ViewingSessionDuration, source.CurrentPosition);
            return new List<IMessage>
            {
                new AiringViewingEventMessage(MapEventType(source, null), source.PlayoutInitiatedTime.ToUniversalTime(), messagePart, viewingPart, contentIdentifier)
            }.AsReadOnly();
        }

        /// <summary>
        /// Airing version of the streaming-resource change: a Stop for the previous airing when a
        /// previous session exists, then a Start at zero for the current one, both in the CatchUp
        /// category.
        /// </summary>
        private IReadOnlyList<IMessage> ConvertAiringStreamingResourceChangedDuringPlayoutMessage(
            StreamingResourceChangedDuringPlayoutMessage<IAiring> source, string macAddress,
            global::Bellelin.DeviceManagement.ISystemInformation systemInfo, string ipAddress, ViewingSession previousViewingSession, ViewingSession viewingSession,
            OAuth2Client oAuthInfo, global::Bellelin.BTA.Model.T_AccountInfo accountInfo, InvocationPoint invocationPoint, Action action)
        {
            var previousContentIdentifier = _DomainModelConverter.Convert(source.PreviousContentIdentifier);
            var contentIdentifier = _DomainModelConverter.Convert(source.ContentItem);
            var messagePart = CreateAgentSpecificMessagePartData(source, macAddress, systemInfo, ipAddress, oAuthInfo, accountInfo);
            var messages = new List<IMessage>();

            if (previousViewingSession != null)
            {
                var viewingPart = new ViewingEventSpecificMessagePartData(
                        previousViewingSession.OriginalStreamingUri.ToString(), StreamControlProtocol.Http, StreamMode.Unicast,
                        StreamAdaptivityIndicator.Adaptive, Action.Stop, ActionType.Stop, invocationPoint?.ToString(), previousViewingSession.Id,
                        ConsecutivePlayoutIndicator.PlayoutConsecutive, previousViewingSession.ViewingSessionDuration, source.PositionAtChangeRelativeToStartOfPreviousStreamingResource);
                messages.Add(new AiringViewingEventMessage(MapEventType(source, null), source.PlayoutInitiatedTime.ToUniversalTime(),
                    messagePart, viewingPart, previousContentIdentifier));
            }

            var viewingPart2 = new ViewingEventSpecificMessagePartData(viewingSession.OriginalStreamingUri.ToString(),
                StreamControlProtocol.Http, StreamMode.Unicast, StreamAdaptivityIndicator.Adaptive, action, ActionType.Start,
                invocationPoint?.ToString(), viewingSession.Id, ConsecutivePlayoutIndicator.PlayoutConsecutive,
                viewingSession.ViewingSessionDuration, TimeSpan.FromSeconds(0));
            messages.Add(new AiringViewingEventMessage(MapEventType(source, null), source.PlayoutInitiatedTime.ToUniversalTime(),
                messagePart,
                viewingPart2, contentIdentifier));

            return messages.AsReadOnly();
        }

        /// <summary>
        /// Stop on an airing. The session is optional, and the list is filled with Add rather than
        /// an initializer, with the same one-message result.
        /// </summary>
        private IReadOnlyList<IMessage> ConvertAiringStoppedMessage(StoppedPlayoutMessage<IAiring> source, string macAddress,
            global::Bellelin.DeviceManagement.ISystemInformation systemInfo, string ipAddress, ViewingSession viewingSession,
            OAuth2Client oAuthInfo, global::Bellelin.BTA.Model.T_AccountInfo accountInfo, InvocationPoint invocationPoint, Action action)
        {
            var messages = new List<IMessage>();
            var contentIdentifier = _DomainModelConverter.Convert(source.ContentItem);
            var messagePart = CreateAgentSpecificMessagePartData(source, macAddress, systemInfo, ipAddress, oAuthInfo, accountInfo);
            var viewingPart = new ViewingEventSpecificMessagePartData(viewingSession?.OriginalStreamingUri?.ToString(), StreamControlProtocol.Http,
                    StreamMode.Unicast, StreamAdaptivityIndicator.Adaptive, action, ActionType.Stop, invocationPoint?.ToString(), viewingSession?.Id,
                    null, viewingSession?.ViewingSessionDuration, source.CurrentPosition);

            messages.Add(new AiringViewingEventMessage(MapEventType(source, null), source.PlayoutInitiatedTime.ToUniversalTime(), messagePart,
                viewingPart, contentIdentifier));

            return messages.AsReadOnly();
        }

        /// <summary>
        /// Pause on an airing: ActionType.Stop, null indicator, current position. viewingSession
        /// must be set.
        /// </summary>
        private IReadOnlyList<IMessage> ConvertAiringPausedMessage(PausedPlayoutMessage<IAiring> source, string macAddress,
            global::Bellelin.DeviceManagement.ISystemInformation systemInfo, string ipAddress, ViewingSession viewingSession,
            OAuth2Client oAuthInfo, global::Bellelin.BTA.Model.T_AccountInfo accountInfo, InvocationPoint invocationPoint, Action action)
        {
            var contentIdentifier = _DomainModelConverter.Convert(source.ContentItem);
            var messagePart = CreateAgentSpecificMessagePartData(source, macAddress, systemInfo, ipAddress, oAuthInfo, accountInfo);
            var viewingPart = new ViewingEventSpecificMessagePartData(viewingSession.OriginalStreamingUri.ToString(), StreamControlProtocol.Http,
                    StreamMode.Unicast, StreamAdaptivityIndicator.Adaptive, action, ActionType.Stop, invocationPoint?.ToString(), viewingSession.Id,
                    null, viewingSession.ViewingSessionDuration, source.CurrentPosition);
            return new List<IMessage>
            {
                new AiringViewingEventMessage(MapEventType(source, null), source.PlayoutInitiatedTime.ToUniversalTime(), messagePart,
                    viewingPart, contentIdentifier)
            }.AsReadOnly();
        }

        /// <summary>
        /// Rewind on an airing: same shape as pause.
        /// </summary>
        private IReadOnlyList<IMessage> ConvertAiringRewindMessage(RewindPlayoutMessage<IAiring> source, string macAddress,
            global::Bellelin.DeviceManagement.ISystemInformation systemInfo, string ipAddress, ViewingSession viewingSession,
            OAuth2Client oAuthInfo, global::Bellelin.BTA.Model.T_AccountInfo accountInfo, InvocationPoint invocationPoint, Action action)
        {
            var contentIdentifier = _DomainModelConverter.Convert(source.ContentItem);
            var messagePart = CreateAgentSpecificMessagePartData(source, macAddress, systemInfo, ipAddress, oAuthInfo, accountInfo);
            var viewingPart = new ViewingEventSpecificMessagePartData(viewingSession.OriginalStreamingUri.ToString(), StreamControlProtocol.Http,
                    StreamMode.Unicast, StreamAdaptivityIndicator.Adaptive, action, ActionType.Stop, invocationPoint?.ToString(), viewingSession.Id,
                    null, viewingSession.ViewingSessionDuration, source.CurrentPosition);
            return new List<IMessage>
            {
                new AiringViewingEventMessage(MapEventType(source, null), source.PlayoutInitiatedTime.ToUniversalTime(), messagePart, viewingPart, contentIdentifier)
            }.AsReadOnly();
        }

        /// <summary>
        /// Fast forward on an airing: same shape as pause.
        /// </summary>
        private IReadOnlyList<IMessage> ConvertAiringFastForwardMessage(FastForwardPlayoutMessage<IAiring> source, string macAddress,
            global::Bellelin.DeviceManagement.ISystemInformation systemInfo, string ipAddress, ViewingSession viewingSession,
            OAuth2Client oAuthInfo, global::Bellelin.BTA.Model.T_AccountInfo accountInfo, InvocationPoint invocationPoint, Action action)
        {
            var contentIdentifier = _DomainModelConverter.Convert(source.ContentItem);
            var messagePart = CreateAgentSpecificMessagePartData(source, macAddress, systemInfo, ipAddress, oAuthInfo, accountInfo);
            var viewingPart = new ViewingEventSpecificMessagePartData(viewingSession.OriginalStreamingUri.ToString(), StreamControlProtocol.Http,
                    StreamMode.Unicast, StreamAdaptivityIndicator.Adaptive, action, ActionType.Stop, invocationPoint?.ToString(), viewingSession.Id,
                    null, viewingSession.ViewingSessionDuration, source.CurrentPosition);
            return new List<IMessage>
            {
                new AiringViewingEventMessage(MapEventType(source, null), source.PlayoutInitiatedTime.ToUniversalTime(), messagePart, viewingPart, contentIdentifier)
            }.AsReadOnly();
        }

        /// <summary>
        /// Start on an airing: PlayoutInitial at the current position. viewingSession must be set.
        /// </summary>
        private IReadOnlyList<IMessage> ConvertAiringStartedMessage(StartedPlayoutMessage<IAiring> source, string macAddress,
            global::Bellelin.DeviceManagement.ISystemInformation systemInfo, string ipAddress, ViewingSession viewingSession,
            OAuth2Client oAuthInfo, global::Bellelin.BTA.Model.T_AccountInfo accountInfo, InvocationPoint invocationPoint, Action action)
        {
            var contentIdentifier = _DomainModelConverter.Convert(source.ContentItem);
            var messagePart = CreateAgentSpecificMessagePartData(source, macAddress, systemInfo, ipAddress, oAuthInfo, accountInfo);
            var viewingPart = new ViewingEventSpecificMessagePartData(viewingSession.OriginalStreamingUri.ToString(), StreamControlProtocol.Http,
                StreamMode.Unicast, StreamAdaptivityIndicator.Adaptive, action, ActionType.Start, invocationPoint?.ToString(), viewingSession.Id,
                ConsecutivePlayoutIndicator.PlayoutInitial, viewingSession.ViewingSessionDuration, source.CurrentPosition);
            return new List<IMessage>
            {
                new AiringViewingEventMessage(MapEventType(source, null), source.PlayoutInitiatedTime.ToUniversalTime(), messagePart, viewingPart, contentIdentifier)
            }.AsReadOnly();
        }

        /// <summary>
        /// Chooses the reporting category from the content kind of a playout message. Airings
        /// always give CatchUp, recordings NetworkPvr and VOD variants OnDemand. Channels give
        /// Radio when channelType's Name equals ChannelType.Radio's. Otherwise a channel gives
        /// Linear when it has no current airing or that airing is on now, and CatchUp when its
        /// current airing is not on now.
        /// </summary>
        private MessageEventType MapEventType<T>(BasePlayoutMessage<T> eventType, IChannelType channelType)
        {
            if (eventType is BasePlayoutMessage<IAiring>)
            {
                return MessageEventType.CatchUp;
            }
            else if(eventType is BasePlayoutMessage<IChannel>)
            {


                // Compared by Name, not by reference. A null channelType yields a null name, so
                // the radio branch depends only on the name comparison.
                if (channelType?.Name == ChannelType.Radio.Name)
                {
                    return MessageEventType.Radio;
                }
                
                // Example: a channel whose CurrentAiring has IsAiringNow false gives CatchUp. A
                // channel with a null CurrentAiring, or a null ContentItem, gives Linear.
                var currentAiring = (eventType as BasePlayoutMessage<IChannel>).ContentItem?.CurrentAiring;
                return (currentAiring == null || currentAiring.IsAiringNow) ? MessageEventType.Linear: MessageEventType.CatchUp;
            }
            else if (eventType is BasePlayoutMessage<IRecording>)
            {
                return MessageEventType.NetworkPvr;
            }
            else if (eventType is BasePlayoutMessage<IVODVariant>)
            {
                return MessageEventType.OnDemand;
            }

            // Reached for any content type other than the four above. Since MessageEventType
            // accepts null, the caller gets no category rather than an exception.
            return null;
        }

        /// <summary>
        /// Builds the device, app and account fields shared by the messages of one conversion. A
        /// null source returns a part whose 18 arguments are all null, including the four language
        /// slots. Otherwise each value is read with null-conditionals, so a missing systemInfo,
        /// oAuthInfo or accountInfo leaves only its own fields null. This generic overload is
        /// chosen for playout messages because it matches them more specifically than object.
        /// </summary>
        private AgentSpecificMessagePartData CreateAgentSpecificMessagePartData<T>(BasePlayoutMessage<T> source, string macAddress,
            global::Bellelin.DeviceManagement.ISystemInformation systemInfo, string ipAddress, OAuth2Client oAuthInfo,
            global::Bellelin.BTA.Model.T_AccountInfo accountInfo)
        {
   
            if (source == null)
            {
                return new AgentSpecificMessagePartData(null, null, null, null, null, null, null, null, null, null, null, null, null,
                    null, null, null, null, null);
            }

            // Joins manufacturer and model with an underscore: "MakerA" and "ModelB" give
            // "MakerA_ModelB". Without systemInfo the value is null.
            var environment = systemInfo != null ? $"{systemInfo?.Manufacturer}_{systemInfo?.Model}" : null;
            // The fourteenth value joins OS version and environment, for example
            // "10.2_MakerA_ModelB". Because interpolation prints null as empty text, a missing
            // systemInfo makes it "_" rather than null. The last four values are fixed at
            // Language.Off.
            return new AgentSpecificMessagePartData(macAddress, systemInfo?.UniqueDeviceId, environment, systemInfo?.OSVersion.ToString(),
                systemInfo != null ? systemInfo.AppVersion.ToString() : null, ExtensionMethods.GetCommonCodeVersion(), ipAddress, systemInfo?.SystemName,
                oAuthInfo?.ClientId, accountInfo?.HouseHoldId.ToString(), accountInfo?.LocationName, accountInfo?.Site,
                accountInfo?.SubscriberType.ToString(), $"{systemInfo?.OSVersion}_{environment}", Language.Off, Language.Off, Language.Off, Language.Off);
        }

        /// <summary>
        /// Overload for sources that are not BasePlayoutMessage&lt;T&gt;, with the same body. Its
        /// only use of source is the null test that selects the all-null part.
        /// </summary>
        private AgentSpecificMessagePartData CreateAgentSpecificMessagePartData(object source, string macAddress,
            global::Bellelin.DeviceManagement.ISystemInformation systemInfo, string ipAddress, OAuth2Client oAuthInfo,
            global::Bellelin.BTA.Model.T_AccountInfo accountInfo)
        {

            if (source == null)
            {
                return new AgentSpecificMessagePartData(null, null, null, null, null, null, null, null, null, null, null, null, null,
                    null, null, null, null, null);
            }

            var environment = systemInfo != null ? $"{systemInfo?.Manufacturer}_{systemInfo?.Model}" : null;
            return new AgentSpecificMessagePartData(macAddress, systemInfo?.UniqueDeviceId, environment, systemInfo?.OSVersion.ToString(),
                systemInfo != null ? systemInfo.AppVersion.ToString() : null, ExtensionMethods.GetCommonCodeVersion(), ipAddress, systemInfo?.SystemName,
                oAuthInfo?.ClientId, accountInfo?.HouseHoldId.ToString(), accountInfo?.LocationName, accountInfo?.Site,
                accountInfo?.SubscriberType.ToString(), $"{systemInfo?.OSVersion}_{environment}", Language.Off, Language.Off, Language.Off, Language.Off);
        }
        #endregion Class methods
        /// <summary>
        /// Created once when the type is initialised, and static readonly, so it cannot be
        /// replaced.
        /// </summary>
        public static readonly BaseMessageToDCSDKMessagesConverter Instance = new BaseMessageToDCSDKMessagesConverter();
    }
}
