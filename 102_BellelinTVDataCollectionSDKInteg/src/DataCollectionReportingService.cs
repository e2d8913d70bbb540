/*
 * Turns playout, recording, VOD download and app lifecycle instrumentation messages into data
 * collection SDK messages and sends them to the backend reporting service. Report rejects other
 * message types, then starts every lookup it needs at once: IP address, system information,
 * viewing sessions, channel type, OAuth client, account info, MAC address and current time. It
 * awaits them together, builds an EnrichedBaseMessage, converts it and sends each resulting
 * message. Two kinds of state outlive a single call: the app foreground session, and a per-player
 * dictionary of viewing sessions guarded by _ReportLock. After the null check, any exception is
 * logged rather than rethrown.
 */
using Bellelin.Authorization.IAM;
using Bellelin.BTA.Model;
using Bellelin.Core.Collections;
using Bellelin.Core.Conversion;
using Bellelin.Core.Diagnostics;
using Bellelin.Core.Providers.TaskBased;
using Bellelin.Core.Time.TaskBased;
using Bellelin.Instrumentation.AppLifecycleMessages;
using Bellelin.TV.AVR.Bridge.TaskBased;
using Bellelin.TV.AVR.SDK.Services.TaskBased;
using Bellelin.TV.DataCollectionSDKIntegration.Conversion;
using Bellelin.TV.Instrumentation;
using Bellelin.TV.Instrumentation.DownloadMessages;
using Bellelin.TV.Instrumentation.PlayoutMessages;
using Bellelin.TV.Instrumentation.RecordingMessages;
using Bellelin.TV.Instrumentation.Reporting;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using DataCollectionSDKEnums = Bellelin.TV.DataCollection;
using DataCollectionSerivce = Bellelin.TV.DataCollection.Services;
using DataModel = Bellelin.TV.DataModel;
using DeviceManager = Bellelin.DeviceManagement;
using DomainModel = Bellelin.TV.DomainModel;
using Model = Bellelin.TV.Model;

namespace Bellelin.TV.DataCollectionSDKIntegration;

// Inside the namespace, so that VODCatalog and InstrumentationDefinition name these aliases and not the namespaces
// Bellelin.TV.VODCatalog and Bellelin.TV.InstrumentationDefinition.
using VODCatalog = Bellelin.TV.VODCatalog.API;
using InstrumentationDefinition = Bellelin.TV.InstrumentationDefinition.Exceptions;

/// <summary>
/// Overrides only Report from BaseReportingService; the two private helpers exist to keep the
/// per-player viewing session bookkeeping in one place.
/// </summary>
public class DataCollectionReportingService
    : BaseReportingService
{
    /// <summary>
    /// Creates viewing sessions from a message's streaming information and current position; it is
    /// built once in the constructor and shared by both session helpers.
    /// </summary>
    private ViewingSessionFactory _ViewingSessionFactory;
    /// <summary>
    /// Null until the first UserAccountIsSet or AppForegroundedMessage. Each of those replaces it
    /// with a new session holding a fresh Guid and the current time, and every enriched message
    /// carries whatever value is current at that moment.
    /// </summary>
    private AppForegroundSession _AppForegroundSession;
    /// <summary>
    /// Holds the live viewing session for each player. An entry is added when a start or change
    /// message creates a session, replaced by the change helper, and removed by GetViewingSession
    /// on stop, pause, rewind or fast forward.
    /// </summary>
    private readonly IConcurrentDictionary<Model.PlayerIdentifier, ViewingSession> _ViewingSessionDictionary;

    protected Bellelin.Core.Providers.IValueProvider<UIInvocationPoint, DataCollectionSDKEnums.InvocationPoint> InvocationPointProvider { get; }
    protected Bellelin.Core.Providers.IValueProvider<MessageTrigger, DataCollectionSDKEnums.Action> ActionProvider { get; }
    protected Bellelin.Core.Providers.IValueProvider<VODCatalog.IVODVariant, DataCollectionSDKEnums.VodType> VodTypeProvider { get; }
    protected IValueProvider<OAuth2Client> OAuthClientProvider { get; }
    protected IValueProvider<T_AccountInfo> AccountInfoProvider { get; }
    protected DataCollectionSerivce.IReportingService DataCollectionBackendImplementation { get; }
    /// <summary>
    /// Assigned a fixed singleton in the constructor rather than injected; one enriched message can
    /// become several SDK messages, and Report sends each of them.
    /// </summary>
    protected IConverter<EnrichedBaseMessage, IReadOnlyList<DataCollectionSDKEnums.Messages.IMessage>> InstrumentationMessageToDCMessageConverter { get; }
    protected IGetMyIpAddressService IpAddressService { get; }
    protected IValueProvider<string> MacAddressProvider { get; }
    protected IValueProvider<DeviceManager.ISystemInformation> SystemInfoProvider { get; }
    protected ITimeService TimeService { get; }
    /// <summary>
    /// Not null-checked in the constructor, unlike the other dependencies; both catch blocks call
    /// it with ?., so a null service means errors are dropped without being logged.
    /// </summary>
    protected ILogService<Exception> ExceptionReportingService { get; }

    #region constructors
    public DataCollectionReportingService(
        DataCollectionSerivce.IReportingService dataCollectionService,
        IGetMyIpAddressService ipAddressService,
        IValueProvider<string> macAddressProvider,
        IValueProvider<DeviceManager.ISystemInformation> systemInfoProvider,
        ITimeService timeService,
        Bellelin.Core.Providers.IValueProvider<UIInvocationPoint, DataCollectionSDKEnums.InvocationPoint> invocationPointProvider,
        Bellelin.Core.Providers.IValueProvider<MessageTrigger, DataCollectionSDKEnums.Action> actionProvider,
        Bellelin.Core.Providers.IValueProvider<VODCatalog.IVODVariant, DataCollectionSDKEnums.VodType> vodTypeProvider,
        IValueProvider<OAuth2Client> oAuthClientProvider,
        IValueProvider<T_AccountInfo> accountInfoProvider,
        ILogService<Exception> exceptionReportingService)
    {
        // Every dependency except the exception reporting service throws ArgumentNullException
        // when missing, so construction fails early rather than at the first report.
        DataCollectionBackendImplementation = (dataCollectionService == null ? throw new ArgumentNullException(nameof(dataCollectionService)) : dataCollectionService);
        IpAddressService = ipAddressService ?? throw new ArgumentNullException(nameof(ipAddressService));
        MacAddressProvider = macAddressProvider ?? throw new ArgumentNullException(nameof(macAddressProvider));
        SystemInfoProvider = systemInfoProvider ?? throw new ArgumentNullException(nameof(systemInfoProvider));
        TimeService = timeService ?? throw new ArgumentNullException(nameof(timeService));
        InvocationPointProvider = invocationPointProvider ?? throw new ArgumentNullException(nameof(invocationPointProvider));
        ActionProvider = actionProvider ?? throw new ArgumentNullException(nameof(actionProvider));
        VodTypeProvider = vodTypeProvider ?? throw new ArgumentNullException(nameof(vodTypeProvider));
        ExceptionReportingService = exceptionReportingService;

        InstrumentationMessageToDCMessageConverter = Conversion.BaseMessageToDCSDKMessagesConverter.Instance;

        OAuthClientProvider = oAuthClientProvider ?? throw new ArgumentNullException(nameof(oAuthClientProvider));
        AccountInfoProvider = accountInfoProvider ?? throw new ArgumentNullException(nameof(accountInfoProvider));

        // Built from the properties assigned above, so it must stay after them; moving it earlier
        // would hand the factory null services.
        _ViewingSessionFactory = new ViewingSessionFactory(TimeService, SystemInfoProvider);
        _ViewingSessionDictionary = new ThreadSafeDictionary<Model.PlayerIdentifier, ViewingSession>();
    }
    #endregion constructors
    #region others
    /// <summary>
    /// This lock guards the session dictionary across the two session helpers, which can run for
    /// overlapping reports. It is not tied to a thread, so it can be released after an await.
    /// </summary>
    private readonly SemaphoreSlim _ReportLock = new(1, 1);
    
    #region Core functionality
    /// <summary>
    /// Overall order: validate the type, start all lookups, await them together, update the channel
    /// and app session state, build one enriched message, then convert and send. The cancellation
    /// token goes only to the system information lookup and the backend calls.
    /// </summary>
    protected async override Task Report(BaseMessage eventToReport, CancellationToken? cancellationToken)
    {
        if (eventToReport == null)
        {
            throw new ArgumentNullException(nameof(eventToReport));
        }

        try
        {
            // Acts as a whitelist. Any other message type throws MessageNotUnderstoodException,
            // which the first catch logs, so callers never see a failure for an unsupported
            // message.
            if (eventToReport is not BasePlayoutMessage<DomainModel.IAiring>
                && eventToReport is not BasePlayoutMessage<DomainModel.IRecording>
                && eventToReport is not BasePlayoutMessage<VODCatalog.IVODVariant>
                && eventToReport is not BasePlayoutMessage<DomainModel.IChannel>
                && eventToReport is not VodDownloadCompletedMessage
                && eventToReport is not BaseRecordingMessage<DomainModel.IRecording>
                && eventToReport is not BaseRecordingMessage<DomainModel.IAiring>
                && eventToReport is not BaseAppLifecycleMessage)
            {
                throw new InstrumentationDefinition.MessageNotUnderstoodException();
            }

            // Recording and app lifecycle messages skip the IP lookup. They get a completed null
            // task instead, so Task.WhenAll and the ?. chain further down work the same way in
            // both cases.
            var getMyIpAddressResult = eventToReport is not (
                BaseRecordingMessage<DomainModel.IRecording> or
                BaseRecordingMessage<DomainModel.IAiring> or
                BaseAppLifecycleMessage)
                ? IpAddressService.GetMyAddress(
                    new GetMyAddressRequestParameters()) : Task.FromResult<GetMyAddressResult>(null);

            // Tasks are started here but not awaited, so all lookups up to the WhenAll run
            // concurrently.
            var systemInformation = SystemInfoProvider.GetValue(cancellationToken);

            // Only one of this task and the next does real work on a given call. Change events
            // (current broadcast changed on a channel, or streaming resource changed for a
            // recording, airing or VOD) need both the previous and the new session, so they go to
            // GetViewingSessionsForChangeEvent.
            var viewingSessionsTask = eventToReport is (
                CurrentBroadcastChangedDuringLinearPlayoutMessage<DomainModel.IChannel> or
                StreamingResourceChangedDuringPlayoutMessage<DomainModel.IRecording> or
                StreamingResourceChangedDuringPlayoutMessage<DomainModel.IAiring> or
                StreamingResourceChangedDuringPlayoutMessage<VODCatalog.IVODVariant>)
                    ? GetViewingSessionsForChangeEvent(eventToReport, cancellationToken)
                    : Task.FromResult<Tuple<ViewingSession, ViewingSession>>(null);

            // For every other message type, GetViewingSession returns a single session. It returns
            // null for messages that do not identify a player, such as recording, download or
            // lifecycle messages.
            var viewingSessionTask = !(eventToReport is (
                CurrentBroadcastChangedDuringLinearPlayoutMessage<DomainModel.IChannel> or
                StreamingResourceChangedDuringPlayoutMessage<DomainModel.IRecording> or
                StreamingResourceChangedDuringPlayoutMessage<DomainModel.IAiring> or
                StreamingResourceChangedDuringPlayoutMessage<VODCatalog.IVODVariant>))
            ? GetViewingSession(eventToReport, cancellationToken)
            : Task.FromResult<ViewingSession>(null);

            var authorizationClient = OAuthClientProvider.GetValue();

            var accountInfo = AccountInfoProvider.GetValue();

            var macAddress = MacAddressProvider.GetValue();

            // Channel type is fetched only for channel playout messages; all other messages get a
            // completed null task.
            var channelType = eventToReport is BasePlayoutMessage<DomainModel.IChannel> channelEvent
                ? channelEvent.ContentItem.GetChannelType() : Task.FromResult<DomainModel.IChannelType>(null);

            var currentTime = TimeService.GetCurrentTime();

            // If any of these tasks faults, WhenAll throws, the outer catch logs the error and
            // nothing is sent for this event.
            await Task.WhenAll([
                getMyIpAddressResult,
                viewingSessionTask,
                viewingSessionsTask,
                systemInformation,
                channelType,
                authorizationClient,
                accountInfo,
                macAddress,
                currentTime]).ConfigureAwait(false);

            // For channel playout, the current time is stored on the channel item first, and then
            // the current airing is fetched and stored. Both are set before conversion reads the
            // item.
            if (eventToReport is BasePlayoutMessage<DomainModel.IChannel> eventForChannel)
            {
                eventForChannel.ContentItem.SetCurrentTimeContext(currentTime.Result);
                eventForChannel.ContentItem.SetCurrentAiringContext(await eventForChannel.ContentItem.GetCurrentAiring().ConfigureAwait(false));
            }

            // Maps the UI invocation point and the message trigger into SDK enums. ActionProvider
            // is called again inside GetViewingSession for the same trigger.
            var invocationPointInTheUIInTheDataCollectionFormat = InvocationPointProvider.GetValue(eventToReport.InvocationPointInTheUI);

            var actionInDataCollectionFormat = ActionProvider.GetValue(eventToReport.MessageTrigger);

            // Stays Undefined unless set below. VOD playout uses the provider's mapping for the
            // variant, a completed download is always reported as SVOD, and all other messages
            // remain Undefined.
            var vodTypeInDataCollectionFormat = DataCollectionSDKEnums.VodType.Undefined;
            if (eventToReport is BasePlayoutMessage<VODCatalog.IVODVariant> messageForVod)
            {
                vodTypeInDataCollectionFormat = VodTypeProvider.GetValue(messageForVod.ContentItem);
            }
            else if (eventToReport is VodDownloadCompletedMessage)
            {
                vodTypeInDataCollectionFormat = DataCollectionSDKEnums.VodType.SVOD;
            }

            // A new foreground session starts each time the account is set or the app is
            // foregrounded. For example, foreground at time T1 followed by background at T2 leaves
            // the session's duration updated with T2.
            if (eventToReport is UserAccountIsSet or AppForegroundedMessage)
            {
                _AppForegroundSession = new AppForegroundSession(Guid.NewGuid(), currentTime.Result);
            }
            if (eventToReport is AppBackgroundedMessage)
            {
                _AppForegroundSession.UpdateForegroundDuration(currentTime.Result);
            }

            EnrichedBaseMessage messageToSend;

            // Change events pass Item1 as the previous session and Item2 as the new one. Other
            // events pass null as the previous session and the single session as the current one.
            if (eventToReport is CurrentBroadcastChangedDuringLinearPlayoutMessage<DomainModel.IChannel>
                || eventToReport is StreamingResourceChangedDuringPlayoutMessage<DomainModel.IRecording>
                || eventToReport is StreamingResourceChangedDuringPlayoutMessage<DomainModel.IAiring>
                || eventToReport is StreamingResourceChangedDuringPlayoutMessage<VODCatalog.IVODVariant>)
            {
                
                messageToSend = new EnrichedBaseMessage(
                        eventToReport,
                        getMyIpAddressResult.Result?.Response?.AVRResponse?.SourceIPAddress?.FirstOrDefault()?.IPAddress,
                        viewingSessionsTask.Result.Item1,
                        viewingSessionsTask.Result.Item2,
                        macAddress.Result,
                        systemInformation.Result,
                        channelType.Result,
                        authorizationClient.Result,
                        accountInfo.Result,
                        invocationPointInTheUIInTheDataCollectionFormat,
                        actionInDataCollectionFormat,
                        vodTypeInDataCollectionFormat,
                        _AppForegroundSession);
            }
            else
            {
                messageToSend = new EnrichedBaseMessage(
                        eventToReport,
                        getMyIpAddressResult.Result?.Response?.AVRResponse?.SourceIPAddress?.FirstOrDefault()?.IPAddress,
                        null,
                        viewingSessionTask.Result,
                        macAddress.Result,
                        systemInformation.Result,
                        channelType.Result,
                        authorizationClient.Result,
                        accountInfo.Result,
                        invocationPointInTheUIInTheDataCollectionFormat,
                        actionInDataCollectionFormat,
                        vodTypeInDataCollectionFormat,
                        _AppForegroundSession);
            }

            // The converter's output is materialised so each message is sent exactly once, and all
            // backend Report calls run concurrently. If one fails, the error is logged, but the
            // others may already have been delivered.
            await Task.WhenAll(
                InstrumentationMessageToDCMessageConverter.Convert(messageToSend)
                .ToList()
                .Select(message => DataCollectionBackendImplementation.Report(message, cancellationToken))
                .ToList()).ConfigureAwait(false);
        }
        catch (InstrumentationDefinition.MessageNotUnderstoodException messageNotUnderstood)
        {
            ExceptionReportingService?.Log(messageNotUnderstood);
        }
        catch (Exception ex)
        {
            ExceptionReportingService?.Log(ex);
        }
    }
    #endregion
    #endregion others
    #region helper methods
    /// <summary>
    /// Returns the live session for the message's player, creating and storing one on the first
    /// start or change message. On stop, pause, rewind or fast forward, it removes the session from
    /// the dictionary, updates its duration and still returns it, so the final message carries that
    /// session.
    /// </summary>
    private async Task<ViewingSession> GetViewingSession(BaseMessage eventToReport, CancellationToken? token)
    {
        try
        {
            // The lock serialises the read-create-store sequence on the session dictionary
            // with GetViewingSessionsForChangeEvent. It is taken inside the try, so the finally
            // releases it on every exit, including the early null return.
            await _ReportLock.WaitAsync().ConfigureAwait(false);

            ViewingSession viewingSession = null;

            Model.PlayerIdentifier pIdentifier = null;

            // Only the four playout message families carry a PlayerIdentifier. Every other message
            // leaves it null and ends the method with a null result.
            if (eventToReport is BasePlayoutMessage<DomainModel.IAiring> playerMessageAiring)
            {
                pIdentifier = playerMessageAiring.PlayerIdentifier;
            }
            else if (eventToReport is BasePlayoutMessage<DomainModel.IRecording> playerMessageRecording)
            {
                pIdentifier = playerMessageRecording.PlayerIdentifier;
            }
            else if (eventToReport is BasePlayoutMessage<VODCatalog.IVODVariant> playerMessageVod)
            {
                pIdentifier = playerMessageVod.PlayerIdentifier;
            }
            else if (eventToReport is BasePlayoutMessage<DomainModel.IChannel> playerMessageChannel)
            {
                pIdentifier = playerMessageChannel.PlayerIdentifier;
            }

            if (pIdentifier == null)
            {
                return null;
            }

            // An existing session is reused as it stands. A new one is created only if the message
            // is a start or change message. Any other message arriving with no stored session,
            // such as a pause, leaves the result null, and nothing is stored.
            if (!_ViewingSessionDictionary.TryGetValue(pIdentifier, out viewingSession))
            {
                if (eventToReport is StartedPlayoutMessage<DomainModel.IAiring> eventForAiring)
                {
                    viewingSession = await _ViewingSessionFactory.CreateViewingSession(
                        eventForAiring.StreamingInformation,
                        eventForAiring.CurrentPosition).ConfigureAwait(true);
                }
                else if (eventToReport is StartedPlayoutMessage<DomainModel.IRecording> eventForRecording)
                {
                    viewingSession = await _ViewingSessionFactory.CreateViewingSession(
                        eventForRecording.StreamingInformation,
                        eventForRecording.CurrentPosition).ConfigureAwait(true);
                }
                else if (eventToReport is StartedPlayoutMessage<VODCatalog.IVODVariant> eventForVOD)
                {
                    viewingSession = await _ViewingSessionFactory.CreateViewingSession(
                        eventForVOD.StreamingInformation,
                        eventForVOD.CurrentPosition).ConfigureAwait(true);
                }
                else if (eventToReport is StartedPlayoutMessage<DomainModel.IChannel> eventForChannel)
                {
                    viewingSession = await _ViewingSessionFactory.CreateViewingSession(
                        eventForChannel.StreamingInformation, 
                        eventForChannel.CurrentPosition).ConfigureAwait(true);
                }
                else if (eventToReport is StreamingResourceChangedDuringPlayoutMessage<DomainModel.IAiring> eventForAiringChange)
                {
                    viewingSession = await _ViewingSessionFactory.CreateViewingSession(
                        eventForAiringChange.StreamingInformation,
                        eventForAiringChange.CurrentPosition).ConfigureAwait(true);
                }
                else if (eventToReport is StreamingResourceChangedDuringPlayoutMessage<DomainModel.IRecording> eventForRecordingChange)
                {
                    viewingSession = await _ViewingSessionFactory.CreateViewingSession(
                        eventForRecordingChange.StreamingInformation,
                        eventForRecordingChange.CurrentPosition).ConfigureAwait(true);
                }
                else if (eventToReport is StreamingResourceChangedDuringPlayoutMessage<VODCatalog.IVODVariant> eventForVODChange)
                {
                    viewingSession = await _ViewingSessionFactory.CreateViewingSession(
                        eventForVODChange.StreamingInformation,
                        eventForVODChange.CurrentPosition).ConfigureAwait(true);
                }
                else if (eventToReport is CurrentBroadcastChangedDuringLinearPlayoutMessage<DomainModel.IChannel> eventForChannelChange)
                {
                    viewingSession = await _ViewingSessionFactory.CreateViewingSession(
                        eventForChannelChange.StreamingInformation,
                        eventForChannelChange.CurrentPosition).ConfigureAwait(true);
                }

                if (viewingSession != null)
                {
                    // The update delegate ignores the stored value and returns the new session, so
                    // the new session ends up in the dictionary even if an entry appeared
                    // meanwhile.
                    _ = _ViewingSessionDictionary.AddOrUpdate(pIdentifier, viewingSession, (pIdentifier, session) => viewingSession);
                }
            }

            // The same trigger-to-action mapping Report uses decides whether this message ends the
            // session.
            var action = ActionProvider.GetValue(eventToReport.MessageTrigger);

            if (action == DataCollectionSDKEnums.Action.Stop
                || action == DataCollectionSDKEnums.Action.Pause || action == DataCollectionSDKEnums.Action.Rewind
                || action == DataCollectionSDKEnums.Action.FastForward)
            {
                // Removal comes before the duration update, and the local variable still refers to
                // the removed session. For example: a start creates and stores a session, a stop
                // finds it, removes it, updates its duration with the stop position and returns
                // it, and the next start creates a fresh one.
                _ = _ViewingSessionDictionary.TryRemove(pIdentifier, out ViewingSession _);

                if (eventToReport is BasePlayoutMessage<DomainModel.IAiring> eventForAiring)
                {
                    // The ?. covers an ending message for a player that has no stored session, in
                    // which case nothing is updated and null is returned.
                    viewingSession?.UpdateViewingDuration(eventForAiring.CurrentPosition);
                }
                else if (eventToReport is BasePlayoutMessage<DomainModel.IRecording> eventForRecording)
                {
                    viewingSession?.UpdateViewingDuration(eventForRecording.CurrentPosition);
                }
                else if (eventToReport is BasePlayoutMessage<VODCatalog.IVODVariant> eventForVOD)
                {
                    viewingSession?.UpdateViewingDuration(eventForVOD.CurrentPosition);
                }
                else if (eventToReport is BasePlayoutMessage<DomainModel.IChannel> eventForChannel)
                {
                    viewingSession?.UpdateViewingDuration(eventForChannel.CurrentPosition);
                }
            }

            return viewingSession;
        }
        finally
        {
            _ReportLock.Release();
        }
    }

    /// <summary>
    /// Handles change events. The session currently stored for the player becomes the previous one,
    /// a new session is created and stored in its place, and the previous one gets its viewing
    /// duration updated at the change position. Both are returned as a tuple.
    /// </summary>
    private async Task<Tuple<ViewingSession, ViewingSession>> GetViewingSessionsForChangeEvent(BaseMessage eventToReport, CancellationToken? token)
    {
        ViewingSession? previousViewingSession = null;
        ViewingSession? newViewingSession = null;

        Model.PlayerIdentifier pIdentifier = null;

        if (eventToReport is BasePlayoutMessage<DomainModel.IAiring> playerMessageAiring)
        {
            pIdentifier = playerMessageAiring.PlayerIdentifier;
        }
        else if (eventToReport is BasePlayoutMessage<DomainModel.IRecording> playerMessageRecording)
        {
            pIdentifier = playerMessageRecording.PlayerIdentifier;
        }
        else if (eventToReport is BasePlayoutMessage<VODCatalog.IVODVariant> playerMessageVod)
        {
            pIdentifier = playerMessageVod.PlayerIdentifier;
        }
        else if (eventToReport is BasePlayoutMessage<DomainModel.IChannel> playerMessageChannel)
        {
            pIdentifier = playerMessageChannel.PlayerIdentifier;
        }

        // Returns before taking the lock, so messages without a player identifier never wait on
        // _ReportLock.
        if (pIdentifier == null)
        {
            return null;
        }

        // Taken outside the try and released in the finally, so the lock is held from the lookup
        // of the previous session through the storing of the new one. This keeps GetViewingSession
        // from interleaving with that sequence.
        await _ReportLock.WaitAsync().ConfigureAwait(false);

        try
        {
            // A broadcast change looks up a previous session only if there was a previous
            // broadcast. For example, tuning into a channel with no earlier broadcast leaves the
            // previous session null.
            if (eventToReport is CurrentBroadcastChangedDuringLinearPlayoutMessage<DomainModel.IChannel> changeChannelmessage)
            {
                if (changeChannelmessage.PreviousBroadcastId != null)
                {
                    _ = _ViewingSessionDictionary.TryGetValue(pIdentifier, out previousViewingSession);
                }
            }
            else
            {
                _ = _ViewingSessionDictionary.TryGetValue(pIdentifier, out previousViewingSession);
            }
            
            // Streaming resource changes always create a new session from the current position.
            if (eventToReport is StreamingResourceChangedDuringPlayoutMessage<DomainModel.IAiring> eventForAiringChange)
            {
                newViewingSession = await _ViewingSessionFactory.CreateViewingSession(
                    eventForAiringChange.StreamingInformation,
                    eventForAiringChange.CurrentPosition).ConfigureAwait(true);
            }
            else if (eventToReport is StreamingResourceChangedDuringPlayoutMessage<DomainModel.IRecording> eventForRecordingChange)
            {
                newViewingSession = await _ViewingSessionFactory.CreateViewingSession(
                    eventForRecordingChange.StreamingInformation,
                    eventForRecordingChange.CurrentPosition).ConfigureAwait(true);
            }
            else if (eventToReport is StreamingResourceChangedDuringPlayoutMessage<VODCatalog.IVODVariant> eventForVODChange)
            {
                newViewingSession = await _ViewingSessionFactory.CreateViewingSession(
                    eventForVODChange.StreamingInformation,
                    eventForVODChange.CurrentPosition).ConfigureAwait(true);
            }
            else if (eventToReport is CurrentBroadcastChangedDuringLinearPlayoutMessage<DomainModel.IChannel> eventForChannelChange)
            {
                // A broadcast change creates a session only when a current broadcast exists. Its
                // start position is the offset relative to the start of the currently played
                // asset, a nullable value read with .Value.
                if (eventForChannelChange.CurrentBroadcastId != null)
                {
                    newViewingSession = await _ViewingSessionFactory.CreateViewingSession(
                    eventForChannelChange.StreamingInformation,
                    eventForChannelChange.CurrentPositionRelativeToStartPositionOfCurrentPlayedAsset!.Value).ConfigureAwait(true);
                }
            }

            // The new session replaces any stored one for this player; the previous session is no
            // longer in the dictionary but is still returned and updated below.
            if (newViewingSession != null)
            {
                _ = _ViewingSessionDictionary.AddOrUpdate(pIdentifier, newViewingSession, (pIdentifier, session) => newViewingSession);
            }

            // The previous session's duration is set from the position at the change, measured
            // from the start of the previous resource. For channels this happens only when a
            // previous broadcast existed, using the offset from the start of that broadcast.
            if (eventToReport is StreamingResourceChangedDuringPlayoutMessage<DomainModel.IAiring> eventForAiring)
            {
                previousViewingSession?.UpdateViewingDuration(eventForAiring.PositionAtChangeRelativeToStartOfPreviousStreamingResource);
            }
            else if (eventToReport is StreamingResourceChangedDuringPlayoutMessage<DomainModel.IRecording> eventForRecording)
            {
                previousViewingSession?.UpdateViewingDuration(eventForRecording.PositionAtChangeRelativeToStartOfPreviousStreamingResource);
            }
            else if (eventToReport is StreamingResourceChangedDuringPlayoutMessage<VODCatalog.IVODVariant> eventForVOD)
            {
                previousViewingSession?.UpdateViewingDuration(eventForVOD.PositionAtChangeRelativeToStartOfPreviousStreamingResource);
            }
            else if (eventToReport is CurrentBroadcastChangedDuringLinearPlayoutMessage<DomainModel.IChannel> eventForChannel && eventForChannel.PreviousBroadcastId != null)
            {
                previousViewingSession?.UpdateViewingDuration(eventForChannel.PositionAtChangeRelativeToStartOfPreviousBroadcast!.Value);
            }

            // Either item may be null: the previous one when no session was stored or no previous
            // broadcast existed, the new one when no current broadcast existed.
            return Tuple.Create(previousViewingSession, newViewingSession);
        }
        finally
        {
            _ReportLock.Release();
        }
    }
    #endregion
}
