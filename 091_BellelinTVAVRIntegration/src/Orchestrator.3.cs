/*
 * Builds and sends the logging messages of the orchestrator and drives a repeating timer that
 * reports the live channel state. Each message type goes through LogMessage, which fills the
 * shared header (device, household, address, time) before a caller-supplied action sets the
 * message-specific fields. Start creates the timer, whose ticks call SendDTVMessageIfNeeded.
 * TemporarilyStoreDTVChannelMessage and Stop change the shared flags _IsChannelPlaying and
 * _IsChannelPlayingLogged, which decide whether the next tick logs again. The
 * GetStreamingEventInfo overloads pick the newest stored streaming event for a channel, recording,
 * airing or stream URI.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core;
using Bellelin.Core.PublishSubscribePattern.TaskBased;
using Bellelin.Core.Runnable.TaskBased;
using Bellelin.Core.Services.TaskBased;
using Bellelin.TV.AVR.Facade;
using Bellelin.TV.AVR.SDK.Model;
using Bellelin.TV.AVR.SDK.Services.TaskBased;
using Bellelin.TV.AVRIntegration.Converters;
using Bellelin.TV.AVRIntegration.Providers;
using Bellelin.TV.Messages;
using Bellelin.TV.Messages.Model;

namespace Bellelin.TV.AVRIntegration
{
    public partial class Orchestrator : IRunnable
        , IReceiver<AppBootContext>
        , IReceiver<AppBootReadyContext>
        , IReceiver<NavigatedToExperienceContext>
        , IReceiver<AppGotFocusContext>
        , IReceiver<AppLostFocusContext>
        , IReceiver<AppSuspendedContext>
        , IReceiver<AppResumedContext>
        , IReceiver<StreamingSessionOpenedContext>
        , IReceiver<StreamingSessionClosedContext>
        , IReceiver<ProgramChangedContext>
        , IReceiver<AppConfigurationSettingsContext>
        , IReceiver<UserRequestsPlayChannelContext>
        , IReceiver<UserRequestsPlayRecordingContext>
        , IReceiver<UserRequestsPlayAiringContext>
        , IReceiver<UserRequestsPlayerControlContext>
        , IReceiver<UserRequestsRecordingContext>
        , IReceiver<UserRequestsSeriesRecordingContext>
        , IReceiver<UserAuthenticationContext>
        , IReceiver<VideoPlayingContext>
        , IReceiver<VideoStoppedContext>
        , IReceiver<VideoPausedContext>
    {
        #region Common logging

        /// <summary>
        /// Sends a boot configuration load message with the usual header plus the configuration URI
        /// and whether loading succeeded.
        /// </summary>
        protected virtual Task LogBootConfigLoadMessage(DateTime? timeStamp, Uri bootConfigUri, bool succeeded, CancellationToken? cancellationToken)
        {
            // The lambda runs after the header fields are filled, so it only adds the
            // boot-specific values.
            return LogMessage<BootConfigLoadMessage>(timeStamp,
               msg =>
               {
                   msg.BootConfigurationUri = bootConfigUri;
                   msg.Succeeded = succeeded;
               },
               cancellationToken);
        }

        protected virtual Task LogUserSessionMessageLogOn(DateTime? timeStamp, bool isImplicitLogon, CancellationToken? cancellationToken)
        {
            // CR-ATP4L-53 - UserSessionMessage

            return LogMessage<UserSessionMessage>(timeStamp,
                msg =>
                {
                    // CR-ATP4L-61 - <Action />
                    msg.Action = UserSessionAction.Login;
                    // An implicit logon is reported as Automatic and any other logon as Manual.
                    msg.Context = isImplicitLogon ? UserSessionContext.Automatic : UserSessionContext.Manual;
                },
                cancellationToken);
        }
        protected virtual Task LogUserSessionMessageLogOff(DateTime? timeStamp, string loggedOffUserId, CancellationToken? cancellationToken)
        {
            // CR-ATP4L-53 - UserSessionMessage

            return LogMessage<UserSessionMessage>(timeStamp,
                msg =>
                {
                    // CR-ATP4L-61 - <Action />
                    msg.Action = UserSessionAction.Login;
                    // A log-off is told apart by its Logout context and carries the identifier of
                    // the user who left in PreviousUserId.
                    msg.Context = UserSessionContext.Logout;
                    msg.PreviousUserId = loggedOffUserId;
                },
                cancellationToken);
        }

        #endregion

        #region IRunnable

        /// <summary>
        /// Called once at startup; it returns an already completed task, so callers do not wait for
        /// any logging.
        /// </summary>
        Task IRunnable.Start(CancellationToken? cancellationToken)
        {
            // CR-ATP4L-22 - Logging of ChannelLivePlaying messages in independent loop
            if (!_IsChannelLivePlayingTimerActive)
            {
                // The flag is checked both outside and inside the lock, so concurrent Start calls
                // create only one timer, and calls after the first skip the lock.
                lock (_Lock_ChannelLivePlayingTimer)
                {
                    if (!_IsChannelLivePlayingTimerActive)
                    {
                        // The flag is set before the timer is created, so a second Start that
                        // reaches the inner check finds it already true.
                        _IsChannelLivePlayingTimerActive = true;

                        // Each tick awaits SendDTVMessageIfNeeded; the tick logs nothing unless
                        // the shared flags say the current state has not been logged yet.
                        _ChannelLivePlayingTimer = new Bellelin.Core.Timer(async state =>
                        {
                            await OnChannelLivePlayerTimerTick(state).ConfigureAwait(false);
                        }, null, 0, 1000, true);
                    }
                }
            }

            return Task.FromResult<bool>(true);
        }

        /// <summary>
        /// Overridable tick handler; the state argument is ignored and the work goes to
        /// SendDTVMessageIfNeeded.
        /// </summary>
        protected virtual Task OnChannelLivePlayerTimerTick(object state)
        {
            return SendDTVMessageIfNeeded();
        }

        /// <summary>
        /// Called when a channel starts playing: it clears the previous stored message if one was
        /// logged, moves the end position to the start, and then logs the new state at once rather
        /// than waiting for the next tick.
        /// </summary>
        protected virtual async Task TemporarilyStoreDTVChannelMessage(DateTime? timeStamp, Channel channel, Airing airing, Program program, ActionContext actionContext, CancellationToken? cancellationToken)
        {
            // store the DTVChannel message

            // first delete most recent previously stored message ?
            if (_IsChannelPlayingLogged == true)
            {
                // only delete if the same viewingid was logged before
                StreamingEventInfo sei = GetStreamingEventInfo((Bellelin.TV.Messages.Model.Channel)null, cancellationToken);
                // With a null channel key the lookup can return null when no event matches; in
                // that case nothing is deleted.
                if (sei != null)
                {
                    DeleteTemporaryDTVMessageFromStorage(sei.StreamingSession?.ViewingId, sei.StreamingSession?.ViewingId, cancellationToken);
                }
            }

            // mark current end position as start position (= store in viewing session) ?
            SetCurrentEndPositionAsStartPosition(cancellationToken);

            // Setting playing to true and logged to null makes the condition in
            // SendDTVMessageIfNeeded pass, so the await below sends a fresh message.
            _IsChannelPlaying = true;
            _IsChannelPlayingLogged = null;

            await SendDTVMessageIfNeeded().ConfigureAwait(false);
        }

        /// <summary>
        /// Logs the channel state only when _IsChannelPlayingLogged is null or false, then stores
        /// the playing flag in it. While a channel plays, the first send sets it to true and later
        /// ticks skip. While no channel plays, it stays false, so every tick logs again with empty
        /// positions.
        /// </summary>
        protected virtual async Task SendDTVMessageIfNeeded()
        {
            // distinct code-blocks

            #region Send DTV message (while channel is playing)

            if (_IsChannelPlayingLogged == null || _IsChannelPlayingLogged == false)
            {
                // These stay null unless a playing session with a streaming session is found. The
                // log call then passes null positions and a null synchronization state.
                ApplicationPositionSynchronizationState? applicationPositionSychronizationState = null;
                // The position reference source is always DVBTDT, whatever the session holds.
                VideoPositionReferenceSource? positionReferenceSource = VideoPositionReferenceSource.DVBTDT;
                int? applicationStartPosition = null;
                int? applicationEndPosition = null;

                // The session values are read from the newest stored event whose channel key is
                // null. This lookup also matches events that do not come from a play-channel
                // request.
                if (_IsChannelPlaying)
                {
                    // Load playing session
                    StreamingEventInfo sei = GetStreamingEventInfo((Bellelin.TV.Messages.Model.Channel)null, null);
                    StreamingSession streamingSession = sei?.StreamingSession;
                    ViewingSession viewingSession = sei?.ViewingSession;

                    // CR-ATP4L-97 - Added support for Trickmode synchronization
                    bool addSyncProgressBarStates = true;

                    if (streamingSession != null)
                    {
                        // The session's synchronization state is copied here and may later be
                        // cleared when trick mode propagation is set to Reset.
                        ApplicationPositionSynchronizationState sychronizationState = streamingSession.SynchronizationState;

                        if (addSyncProgressBarStates)
                        {

                            // Catch-up mode is the only case in which an end marker at or above
                            // 0xFFFFFFFE zeroes both positions further down.
                            bool bLivePVR = streamingSession.LiveMode == LiveMode.Catchup;
                            bool bLivePVREnd = false;

                            if (streamingSession.StartPosition.HasValue)
                            {
                                // Positions are kept as raw numbers here and divided by 1000 only
                                // at the log call. For example, 125400 becomes 125.
                                applicationStartPosition = (int)streamingSession.StartPosition.Value.Position;
                            }

                            if (streamingSession.EndPosition.HasValue)
                            {
                                applicationEndPosition = (int)streamingSession.EndPosition.Value.Position;

                                if (bLivePVR)
                                {
                                    // This flag only has an effect in the catch-up branch near the
                                    // end of the block.
                                    bLivePVREnd = streamingSession.EndPosition.Value.Position >= 0xFFFFFFFE;
                                }

                                // When the end position is exactly 0xFFFFFFFF and the program has
                                // a timeshift with both times set, the end is replaced by the
                                // timeshift length.
                                if (streamingSession.EndPosition.Value.Position == 0xFFFFFFFF && streamingSession.Program != null)
                                {
                                    Timeshift ts = streamingSession.Program.Timeshift;
                                    if (ts != null)
                                    {
                                        if (ts.EndTime != null && ts.StartTime != null)
                                        {
                                            // The cast applies to TotalSeconds before the
                                            // multiplication, so fractions are dropped first. For
                                            // example, 3600.7 seconds gives 3600 then 3600000,
                                            // which is logged as 3600.
                                            applicationEndPosition = (int)(ts.EndTime.Value - ts.StartTime.Value).TotalSeconds * 1000;
                                        }
                                    }
                                }
                            }

                            applicationPositionSychronizationState = sychronizationState;

                            // Propagation is used only when the option is not None and the session
                            // reports it as in effect. Enforce and Reset then apply only under
                            // that same condition.
                            bool bAllowTrickModePropagation = TrickModePropagationOption != TrickModePropagationHandling.None;
                            bool bUseTrickModePropagation = bAllowTrickModePropagation && (streamingSession.TrickModePropagationEffective == true);
                            bool bEnforce = bUseTrickModePropagation && (TrickModePropagationOption == TrickModePropagationHandling.Enforce);
                            bool bReset = bUseTrickModePropagation && (TrickModePropagationOption == TrickModePropagationHandling.Reset);

                            if (bReset)
                            {
                                // With Reset, the log call gets a null synchronization state
                                // instead of the session's value.
                                applicationPositionSychronizationState = null;
                            }

                            addSyncProgressBarStates |= applicationPositionSychronizationState == ApplicationPositionSynchronizationState.BroadcastPositionSynchronized && !bUseTrickModePropagation;
                            addSyncProgressBarStates |= streamingSession.IsPlaybackDrift == true;
                            addSyncProgressBarStates |= bEnforce && (!applicationStartPosition.HasValue || applicationStartPosition.Value == 0) && applicationPositionSychronizationState != ApplicationPositionSynchronizationState.BroadcastPositionSynchronized;

                            if (bLivePVR)
                            {
                                if (bLivePVREnd)
                                {
                                    // In catch-up mode at the end marker, both positions are
                                    // logged as 0, whatever was computed above.
                                    addSyncProgressBarStates = false; // override previous state
                                    applicationStartPosition = 0;
                                    applicationEndPosition = 0;
                                }
                            }
                        }
                    }
                }

                // CR-ATP4L-5
                await DTVProvider.LogChannelUpdate(null, (int?)(applicationStartPosition / 1000), (int?)(applicationEndPosition / 1000), positionReferenceSource, GPSBasedTimeSyncStatus.NoUpdate, GPSBasedTimeSyncStatus.NotSynchronized, applicationPositionSychronizationState, null).ConfigureAwait(false);

                // Assigned only after the await returns, so a failed log call leaves the flag
                // unchanged and the next tick tries again.
                _IsChannelPlayingLogged = _IsChannelPlaying;
            }

            #endregion
        }

        #endregion

        #region IRunnable

        /// <summary>
        /// The interface method delegates to the virtual Stop, so overrides of that method also
        /// apply when the orchestrator is stopped through IRunnable.
        /// </summary>
        Task IRunnable.Stop(CancellationToken? cancellationToken)
        {
            return Stop(cancellationToken);
        }

        /// <summary>
        /// Clears the active flag first, so a later Start can create a new timer. It then disposes
        /// the timer and resets the playing flags.
        /// </summary>
        protected virtual Task Stop(CancellationToken? cancellationToken)
        {
            // CR-ATP4L-22 - Logging of ChannelLivePlaying messages in independent loop

            _IsChannelLivePlayingTimerActive = false;

            // The timer reference is checked again inside the lock, so two concurrent Stop calls
            // dispose it only once.
            if (_ChannelLivePlayingTimer != null)
            {
                lock (_Lock_ChannelLivePlaying)
                {
                    if (_ChannelLivePlayingTimer != null)
                    {
                        try
                        {
                            // A TaskCanceledException from disposing is ignored so the flags below
                            // are still reset. Any other exception propagates before the reset.
                            _ChannelLivePlayingTimer.Dispose();
                        }
                        catch (TaskCanceledException) { }

                        // Resetting both flags means a restarted timer begins with no channel
                        // playing and no logged state.
                        _IsChannelPlaying = false;
                        _IsChannelPlayingLogged = null;
                        _ChannelLivePlayingTimer = null;
                    }
                }
            }


            // Returns a completed task; the stop itself has already happened synchronously.
            return Task.FromResult<bool>(true);
        }

        #endregion

        #region Common/service logic

        #region Select streaming event

        /// <summary>
        /// Picks the newest stored event (by AddedTimestamp) whose play-channel request has the
        /// same ChannelSourceId. For a null channel the key is null, so it matches every event
        /// whose lookup chain gives null, including recording or airing requests.
        /// </summary>
        protected virtual StreamingEventInfo GetStreamingEventInfo(Bellelin.TV.Messages.Model.Channel channel)
        {
            // A null channel, triplet or source id all give a null key.
            int? nChannelSourceId = channel?.DVBTriplet?.ChannelSourceId;

            List<StreamingEventInfo> list = StreamingEventStorage.ListStreamingEvents();

            return list.Where(e => ((e.UserActionContext as UserRequestsPlayChannelContext)?.Channel?.DVBTriplet?.ChannelSourceId == nChannelSourceId))
                       ?.OrderByDescending(e => e.AddedTimestamp)
                       ?.FirstOrDefault();
        }

        /// <summary>
        /// Same selection as the overload above, but it passes the cancellation token to the
        /// storage listing and tolerates a null list, returning null.
        /// </summary>
        protected virtual StreamingEventInfo GetStreamingEventInfo(Bellelin.TV.Messages.Model.Channel channel, CancellationToken? cancellationToken)
        {
            int? nChannelSourceId = channel?.DVBTriplet?.ChannelSourceId;

            return StreamingEventStorage.ListStreamingEvents(cancellationToken: cancellationToken)?.Where(e => ((e.UserActionContext as UserRequestsPlayChannelContext)?.Channel?.DVBTriplet?.ChannelSourceId == nChannelSourceId))
                                                                                                  ?.OrderByDescending(e => e.AddedTimestamp)
                                                                                                  ?.FirstOrDefault();
        }


        /// <summary>
        /// Matches play-recording requests by recording Id and returns the newest. A null recording
        /// compares a null Id, so it matches events with no recording Id.
        /// </summary>
        protected virtual StreamingEventInfo GetStreamingEventInfo(Recording recording)
        {
            return StreamingEventStorage.ListStreamingEvents().Where(e => ((e.UserActionContext as UserRequestsPlayRecordingContext)?.Recording?.Id == recording?.Id))
                                                              ?.OrderByDescending(e => e.AddedTimestamp)
                                                              ?.FirstOrDefault();
        }

        /// <summary>
        /// Token-aware form of the recording lookup; a null event list gives null.
        /// </summary>
        protected virtual StreamingEventInfo GetStreamingEventInfo(Recording recording, CancellationToken? cancellationToken)
        {
            return StreamingEventStorage.ListStreamingEvents(cancellationToken: cancellationToken)?.Where(e => ((e.UserActionContext as UserRequestsPlayRecordingContext)?.Recording?.Id == recording?.Id))
                                                                                                  ?.OrderByDescending(e => e.AddedTimestamp)
                                                                                                  ?.FirstOrDefault();
        }

        /// <summary>
        /// Matches play-airing requests by airing Id and returns the newest stored event, or null
        /// when none match.
        /// </summary>
        protected virtual StreamingEventInfo GetStreamingEventInfo(Bellelin.TV.Messages.Model.Airing airing)
        {
            return StreamingEventStorage.ListStreamingEvents().Where(e => ((e.UserActionContext as UserRequestsPlayAiringContext)?.Airing?.Id == airing?.Id))
                                                             ?.OrderByDescending(e => e.AddedTimestamp)
                                                             ?.FirstOrDefault();
        }

        /// <summary>
        /// Token-aware form of the airing lookup; a null event list gives null.
        /// </summary>
        protected virtual StreamingEventInfo GetStreamingEventInfo(Bellelin.TV.Messages.Model.Airing airing, CancellationToken? cancellationToken)
        {
            return StreamingEventStorage.ListStreamingEvents(cancellationToken: cancellationToken)?.Where(e => ((e.UserActionContext as UserRequestsPlayAiringContext)?.Airing?.Id == airing?.Id))
                                                                                                 ?.OrderByDescending(e => e.AddedTimestamp)
                                                                                                 ?.FirstOrDefault();
        }

        /// <summary>
        /// Matches stored events by the exact text of their session URI. The comparison is
        /// case-sensitive, unlike the video stopped and paused lookups below.
        /// </summary>
        protected virtual StreamingEventInfo GetStreamingEventInfo(StreamingSession streamingSession, CancellationToken? cancellationToken)
        {
            return StreamingEventStorage.ListStreamingEvents(cancellationToken: cancellationToken)?.Where(s => (string.Compare(s.StreamingSession?.Uri.ToString(), streamingSession?.Uri.ToString()) == 0))
                                                                                                 ?.OrderByDescending(s => s.AddedTimestamp)
                                                                                                 ?.FirstOrDefault();
        }

        /// <summary>
        /// Compares URIs after lowercasing both sides, so URIs that differ only in letter case
        /// refer to the same session.
        /// </summary>
        protected virtual StreamingEventInfo GetStreamingEventInfo(VideoStoppedContext context)
        {
            return StreamingEventStorage.ListStreamingEvents().Where(s => (s.StreamingSession?.Uri.ToString().ToLower() == context.Uri.ToString().ToLower()))
                                                              ?.OrderByDescending(s => s.AddedTimestamp)
                                                              ?.FirstOrDefault();
        }

        /// <summary>
        /// Same case-insensitive URI match as the stopped lookup, used for pause notifications.
        /// </summary>
        protected virtual StreamingEventInfo GetStreamingEventInfo(VideoPausedContext context)
        {
            return StreamingEventStorage.ListStreamingEvents().Where(s => (s.StreamingSession?.Uri.ToString().ToLower() == context.Uri.ToString().ToLower()))
                                                              ?.OrderByDescending(s => s.AddedTimestamp)
                                                              ?.FirstOrDefault();
        }

        #endregion

        #region Retrieve headers

        /// <summary>
        /// Convenience overload that passes a null cancellation token.
        /// </summary>
        protected virtual Task<TMessage> LogMessage<TMessage>(DateTime? timeStamp, Action<TMessage> setParametersAction)
            where TMessage : BaseAVRMessage, new()
        {
            return LogMessage<TMessage>(timeStamp, setParametersAction, null);
        }

        /// <summary>
        /// Builds a message of the given type, fills the shared header from several providers, then
        /// lets the caller add its own fields. The returned message is only built here; nothing in
        /// this method sends it.
        /// </summary>
        protected virtual async Task<TMessage> LogMessage<TMessage>(DateTime? timeStamp, Action<TMessage> setParametersAction, CancellationToken? cancellationToken)
            where TMessage : BaseAVRMessage, new()
        {
            // The new() constraint allows the message to be created directly before its fields are
            // filled.
            TMessage message = new TMessage();

            // The four lookups start together and are awaited as a group, so their total wait is
            // about as long as the slowest one.
            Task<DeviceInformation> deviceInformationTask = DeviceInformationProvider.GetDeviceInformation();
            Task<RegisteredDeviceInformation> registeredDeviceInformationTask = RegisteredDeviceInformationProvider.GetValue();
            Task<string> ipAddressTask = GetIpAddress();
            Task<string> householdIdTask = HouseHoldProvider.GetCurrentHouseHoldId();
            // A missing timestamp falls back to the time service's current time, taken before the
            // lookups are awaited.
            DateTime timestampToUse = timeStamp ?? TimeService.GetCurrentTime();

            await Task.WhenAll(new List<Task>
            {
                deviceInformationTask,
                registeredDeviceInformationTask,
                ipAddressTask,
                householdIdTask,
            }).ConfigureAwait(false);

            // Reading Result here does not block, because Task.WhenAll has already completed every
            // task.
            DeviceInformation deviceInfo = deviceInformationTask.Result;

            message.OperatingSystem = ConverterFactory.OperatingSystemConverter.Convert(deviceInfo.OperatingSystem);
            message.OSVersion = deviceInfo.OSVersion;
            message.DeviceType = ConverterFactory.DeviceTypeConverter.Convert(deviceInfo.DeviceType);
            message.DeviceName = registeredDeviceInformationTask.Result?.Name;
            message.DeviceId = deviceInfo.Id;
            // UserId takes the same household id value as HouseholdId.
            message.HouseholdId = message.UserId = householdIdTask.Result;
            // A null or empty MAC address is replaced by a fixed twelve-character value, so the
            // field is never empty.
            message.MacAddress = string.IsNullOrEmpty(deviceInfo.MacAddress) ? "000000000000" : deviceInfo.MacAddress;
            message.IPAddress = ipAddressTask.Result;
            message.Timestamp = timestampToUse;
            message.UserType = UserType.PBU;
            message.SoftwareVersion = deviceInfo.AppVersion;
            message.SoftwareKey = deviceInfo.AppKey;

            // Runs last, so the caller's action can also overwrite any header field set above.
            setParametersAction?.Invoke(message);

            return message;
        }

        protected virtual async Task<string> GetIpAddress()
        {
            // CR-ATP4L-76 - IN_IPAddress

            string ipAddress = "0.0.0.0";

            try
            {
                // A null service result or response leaves the default address in place.
                AVRHttpResponseGetMyAddress myAddressresponse = (await IpAddressService.GetMyAddress(new GetMyAddressRequestParameters()).ConfigureAwait(false))?.Response;

                if (myAddressresponse != null &&
                    !IsForbidden(myAddressresponse) &&
                    !myAddressresponse.IsError)
                {
                    // The address is converted from the response only after all three checks pass.
                    ipAddress = ConverterFactory.SourceIpAddressToStringConverter.Convert(myAddressresponse.AVRResponse?.SourceIPAddress);
                }
            }
            catch (Exception) { }

            // Any exception from the service or the converter is swallowed above, so this method
            // never throws and always returns an address string.
            return ipAddress;
        }

        #endregion

        #region Logging control

        /// <summary>
        /// Flushes the log service only when it implements IFlushable; otherwise it returns at once
        /// without doing anything.
        /// </summary>
        protected virtual async Task EnsureLogServiceIsFlushed(CancellationToken? cancellationToken)
        {
            if (LogService is IFlushable flushableLogService)
            {
                await flushableLogService.Flush(cancellationToken).ConfigureAwait(false);
            }
        }

        #endregion

        #endregion

        #region Common NPVR Player Control Hook logic

        /// <summary>
        /// Applies only to playback started by a play-recording request. Pause and stop actions end
        /// the current NPVR viewing entry, and any other action or request type does nothing.
        /// </summary>
        protected virtual async Task ProcessNPVRPlayerControl(StreamingEventInfo sei, UserRequestsPlayerControlContext context, CancellationToken? cancellationToken)
        {
            #region Log NPVR PAUSED/STOPPED if required

            // A null event also fails this type test, so it logs nothing.
            if (sei?.UserActionContext is Bellelin.TV.Messages.UserRequestsPlayRecordingContext)
            {
                // The type was checked just above, so this cast does not give null.
                UserRequestsPlayRecordingContext urprca = sei.UserActionContext as UserRequestsPlayRecordingContext;

                // CR-ATP4L-22 - Logging of NPVRViewing messages in independent loop

                if (context.Action == PlayerControlAction.Paused || context.Action == PlayerControlAction.Stopped)
                {
                    // chain LogNPVRViewing(END)
                    await LogNPVRViewingMessage(null, urprca.Recording, urprca.Program, urprca.Channel, context.Action, cancellationToken)
                        .ConfigureAwait(false);

                    // restart LogNPVRViewing(NORMAL)
                    await LogNPVRViewingMessage(null, urprca.Recording, urprca.Program, urprca.Channel, PlayerControlAction.Playing, cancellationToken)
                        .ConfigureAwait(false);
                }
            }

            #endregion
        }

        #endregion
    }
}
