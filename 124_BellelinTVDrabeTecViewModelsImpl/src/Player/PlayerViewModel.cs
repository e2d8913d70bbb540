/*
 * Turns player events into playout instrumentation messages and hands them to a reporting service
 * and a rating-rules service. Each event handler first checks which kind of streaming session it
 * was given and does nothing when none of the accepted kinds matches. Otherwise it reads the
 * active account, awaits the system information, converts the account, the device data and the
 * session into their data-model forms, and builds one message typed on the content being played.
 * The message is reported while, in the same await, the rating-rules service is told the stream's
 * state or position. The explicit interface members only forward to the protected handlers, and
 * the six injected services are the only state the handlers share.
 */
namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Player
{
	using System;
	using System.Threading;
	using System.Threading.Tasks;
	using Bellelin.BTA.Model;
	using Bellelin.Core;
	using Bellelin.Core.Container;
	using Bellelin.Core.Conversion;
	using Bellelin.Core.DecoratorPattern;
	using Bellelin.Core.ObserverPattern;
	using Bellelin.Core.Providers.TaskBased;
	using Bellelin.Core.TaskBased;
	using Bellelin.DeviceManagement;
	using Bellelin.Instrumentation.PlayoutMessages;
	using Bellelin.TV.Application.Services.RulesTracking;
	using Bellelin.TV.Client;
	using Bellelin.TV.Core;
	using Bellelin.TV.DataModel;
	using Bellelin.TV.DomainModel;
	using Bellelin.TV.Instrumentation;
	using Bellelin.TV.Instrumentation.PlayoutMessages;
	using Bellelin.TV.Instrumentation.Reporting;
	using Bellelin.TV.Model;
	using Bellelin.TV.Model.BEP;
	using Bellelin.TV.Player;
	using Bellelin.TV.DrabeTec.ViewModels.API;
	using Bellelin.TV.DrabeTec.ViewModels.API.Player;
	using BaseNotifyPropertyChanged = Bellelin.Core.ObserverPattern.BaseNotifyPropertyChanged;
	using AiringStreamingSession = Bellelin.TV.DomainModel.AiringStreamingSession;
	using RecordingStreamingSession = Bellelin.TV.DomainModel.RecordingStreamingSession;
	using IChannelStreamingSession = Bellelin.TV.DomainModel.IChannelStreamingSession;
	
	/// <summary>
	/// This class is used as view model for the player, providing all properties and commands and acts as the interface
	/// between the player and the services layer. Anybody that wants to use the player should use this interface.
	/// </summary>
	public class PlayerViewModel : BaseNotifyPropertyChanged, IPlayerViewModel
	{
		#region fields

		/// <summary>
		/// Receives every message built here through Report; each handler except NotifyPlayerError
		/// ends with one Report call, so this service sees each accepted playback event exactly
		/// once.
		/// </summary>
		private readonly IReportingService _DataCollectionReportingService;
		/// <summary>
		/// Notified beside the reporting in every handler except NotifyPlaybackError. The call
		/// depends on the event: NotifyStreamStart on start, NotifyStreamStop on stop,
		/// NotifyStreamError on player error, and UpdateStreamingTime for broadcast change,
		/// resource change, pause, rewind and fast-forward.
		/// </summary>
		private readonly IAppRatingRulesService _AppRatingRulesService;
		/// <summary>
		/// Its ActiveAccount is read at the start of each handler that builds a message; nothing
		/// here caches the account between events.
		/// </summary>
		private readonly IReadOnlyAccountProvider _ReadOnlyAccountProvider;
		/// <summary>
		/// Awaited once per event that builds a message, and the only step in this class that
		/// receives the optional cancellation token.
		/// </summary>
		private readonly IValueProvider<ISystemInformation> _SystemInformationProvider;
		/// <summary>
		/// Turns the fetched system information into the device information stored in every
		/// message.
		/// </summary>
		private readonly global::Bellelin.Core.Conversion.IConverter<ISystemInformation, IDeviceInfo> _DeviceInformationConverter;
		/// <summary>
		/// Turns a domain streaming session into the data-model session stored in the message; the
		/// resource-change handler converts both the previous and the current session with it.
		/// </summary>
		private readonly global::Bellelin.Core.Conversion.IConverter<DomainModel.IStreamingSession, DataModel.IStreamingSession> _StreamingSessionConverter;

		#endregion

		#region constructors

		/// <summary>
		/// Every dependency is required: a null argument throws ArgumentNullException naming that
		/// parameter, so an instance never exists with a missing service and the handlers need no
		/// null checks on these fields.
		/// </summary>
		public PlayerViewModel(
			IReportingService dataCollectionReportingService,
			IAppRatingRulesService appRatingRulesService,
			IReadOnlyAccountProvider readOnlyAccountProvider,
			IValueProvider<ISystemInformation> systemInformationProvider,
			global::Bellelin.Core.Conversion.IConverter<ISystemInformation, IDeviceInfo> deviceInformationConverter,
			global::Bellelin.Core.Conversion.IConverter<DomainModel.IStreamingSession, DataModel.IStreamingSession> streamingSessionConverter)
		{
			this._DataCollectionReportingService =
				dataCollectionReportingService ?? throw new ArgumentNullException(nameof(dataCollectionReportingService));
			this._AppRatingRulesService = appRatingRulesService ?? throw new ArgumentNullException(nameof(appRatingRulesService));
			this._ReadOnlyAccountProvider = readOnlyAccountProvider ?? throw new ArgumentNullException(nameof(readOnlyAccountProvider));
			this._SystemInformationProvider =
				systemInformationProvider ?? throw new ArgumentNullException(nameof(systemInformationProvider));
			this._DeviceInformationConverter =
				deviceInformationConverter ?? throw new ArgumentNullException(nameof(deviceInformationConverter));
			this._StreamingSessionConverter =
				streamingSessionConverter ?? throw new ArgumentNullException(nameof(streamingSessionConverter));
		}
		#endregion

		#region protected methods (notifications regarding player events)

		/// <summary>
		/// Notifies that playback has started
		/// </summary>
		/// <remarks>
		/// Called by PlayerService (lower integration / client) when it registers that playback was started
		/// </remarks>
		protected async Task NotifyPlaybackHasStarted(
			PlayerIdentifier player,
			ClientIdentifier client,
			UIInvocationPoint invocationPoint,
			MessageTrigger messageTrigger,
			DomainModel.IStreamingSession streamingSession,
			DateTime playoutRequestedTime,
			DateTime playoutInitiatedTime,
			TimeSpan currentPosition,
			PlayoutContentType contentType,
			CancellationToken? cancellationToken = null)
		{
			// Each `as` test yields null unless the session is of that type, so a null session, or
			// a session of another kind, leaves all four variables null.
			var airingStreamingSession = streamingSession as AiringStreamingSession;
			var recordingStreamingSession = streamingSession as RecordingStreamingSession;
			// The channel session is tested through an interface, while airing, recording and VOD
			// variant sessions are tested as concrete classes.
			var channelStreamingSession = streamingSession as IChannelStreamingSession;
			var variantStreamingSession = streamingSession as VODVariantStreamingSession;
			// When none of the four kinds matches, the handler skips all work: no account or
			// system information is read, nothing is reported, and the rating rules are not told
			// of the start.
			if (airingStreamingSession != null
			    || recordingStreamingSession != null
			    || channelStreamingSession != null
			    || variantStreamingSession != null)
			{
				// The domain account is turned into its data-model form through ConvertDecorating
				// before it goes into the message.
				DomainModel.IAccount primaryAccount = _ReadOnlyAccountProvider.ActiveAccount;
				var account = primaryAccount.ConvertDecorating<DomainModel.IAccount, DataModel.IAccount>();
				// Awaited with ConfigureAwait(false), so the rest of the handler does not need to
				// resume on the caller's context; the cancellation token reaches this fetch and
				// nothing else.
				var systemInformation = await _SystemInformationProvider.GetValue(cancellationToken).ConfigureAwait(false);
				var deviceInformation = _DeviceInformationConverter.Convert(systemInformation);
				// The converted session is computed once and goes into whichever message the
				// branches below build.
				var streamingSessionAbstraction = _StreamingSessionConverter.Convert(streamingSession);
				// It can stay null only if no branch below runs, and the guard above already
				// ensures that one of them will.
				BaseMessage playbackHasStartedMessage = null;
	
				// Branches are tried in the same order as the guard: airing, recording, channel,
				// VOD variant. A session that matched more than one test would take the first
				// matching branch; for example, one that is both an AiringStreamingSession and an
				// IChannelStreamingSession would produce a message typed on IAiring, not IChannel.
				if (airingStreamingSession != null)
				{
					// The generic argument picks the subject of the message; here the subject is
					// the session's airing. A RecordingStreamingSession fails this test and falls
					// through to the next branch, which builds a StartedPlayoutMessage<IRecording>
					// from its Recording.
					playbackHasStartedMessage = new StartedPlayoutMessage<DomainModel.IAiring>(
						airingStreamingSession.Airing,
						streamingSessionAbstraction,
						playoutRequestedTime,
						playoutInitiatedTime,
						deviceInformation,
						account,
						player,
						client,
						invocationPoint,
						messageTrigger,
						currentPosition,
						contentType);
				}
				else if (recordingStreamingSession != null)
				{
					playbackHasStartedMessage = new StartedPlayoutMessage<DomainModel.IRecording>(
						recordingStreamingSession.Recording,
						streamingSessionAbstraction,
						playoutRequestedTime,
						playoutInitiatedTime,
						deviceInformation,
						account,
						player,
						client,
						invocationPoint,
						messageTrigger,
						currentPosition,
						contentType);
				}
				else if (channelStreamingSession != null)
				{
					playbackHasStartedMessage = new StartedPlayoutMessage<DomainModel.IChannel>(
						channelStreamingSession.Channel,
						streamingSessionAbstraction,
						playoutRequestedTime,
						playoutInitiatedTime,
						deviceInformation,
						account,
						player,
						client,
						invocationPoint,
						messageTrigger,
						currentPosition,
						contentType);
				}
				else if (variantStreamingSession != null)
				{
					// VOD 2.0 playback
					playbackHasStartedMessage = new StartedPlayoutMessage<VODCatalog.API.IVODVariant>(
						variantStreamingSession.VODVariant,
						streamingSessionAbstraction,
						playoutRequestedTime,
						playoutInitiatedTime,
						deviceInformation,
						account,
						player,
						client,
						invocationPoint,
						messageTrigger,
						currentPosition,
						contentType);
				}

				// Both calls are made before the await, so the report and the stream-start notice
				// run side by side. The handler completes only when both have completed, and
				// NotifyStreamStart receives the same currentPosition that was placed in the
				// message.
				await Task.WhenAll(
						this._DataCollectionReportingService.Report(playbackHasStartedMessage),
						this._AppRatingRulesService.NotifyStreamStart(currentPosition))
					.Completion()
					.ConfigureAwait(false);
			}
		}

		/// <summary>
		/// Notifies that this player is going to show information on a new broadcast
		/// </summary>
		/// <remarks>
		/// Called by PlayerService (lower integration / client) when it registers that playback is switching to a new broadcast
		/// </remarks>
		protected async Task NotifyBroadcastHasChanged(
			PlayerIdentifier player,
			ClientIdentifier client,
			UIInvocationPoint invocationPoint,
			MessageTrigger messageTrigger,
			DomainModel.IStreamingSession streamingSession,
			DateTime playoutRequestedTime,
			DateTime playoutInitiatedTime,
			TimeSpan? positionOfPreviousBroadcastRelativeToStart,
			TimeSpan? positionOfCurrentBroadcastRelativeToStart,
			TimeSpan currentPosition,
			PlayoutContentType contentType,
			IAiring previousBroadcast,
			IAiring currentBroadcast,
			CancellationToken? cancellationToken = null)
		{
			// Only channel sessions lead to a broadcast-change message; the pattern match also
			// binds the session whose Channel becomes the message subject. An airing, recording or
			// VOD session, or null, makes the handler return without reporting.
			if (streamingSession is IChannelStreamingSession channelStreamingSession)
			{
				DomainModel.IAccount primaryAccount = _ReadOnlyAccountProvider.ActiveAccount;
				var account = primaryAccount.ConvertDecorating<DomainModel.IAccount, DataModel.IAccount>();

				// As in the other handlers, the cancellation token is passed only to this
				// system-information fetch.
				var systemInformation = await this._SystemInformationProvider.GetValue(cancellationToken).ConfigureAwait(false);
				var deviceInformation = _DeviceInformationConverter.Convert(systemInformation);
				var streamingSessionAbstraction = _StreamingSessionConverter.Convert(streamingSession);

				// First attempt to reach the data-model airing behind the previous broadcast,
				// through the same ConvertDecorating helper used for accounts.
				IAiringDataModel previousAiiringDataModel = previousBroadcast.ConvertDecorating<DomainModel.IAiring, DataModel.IAiringDataModel>();
				if (previousAiiringDataModel is null)
				{
					// Fallback when the conversion gives null: it peels two IDecorator<IAiring>
					// layers off the broadcast, then takes the data model held by a third layer
					// that decorates an IAiringDataModel. Each `?.` turns a missing or mismatched
					// layer into null, so a broadcast wrapped differently simply ends as null.
					previousAiiringDataModel = (((previousBroadcast as IDecorator<DomainModel.IAiring>)?.DecoratedObject as IDecorator<DomainModel.IAiring>)?.DecoratedObject as IDecorator<DataModel.IAiringDataModel>)?.DecoratedObject;
				}

				// Program and schedule can be read only when the data model is a container of a
				// ProgramDetailv2 and ScheduleDetailv2 pair; for any other data model, or a null
				// one, both remain null.
				var tupleContainerPreviousAiringEvent = previousAiiringDataModel as IContainer<Tuple<ProgramDetailv2, ScheduleDetailv2>>;
				var previousProgram = (previousAiiringDataModel as IContainer<Tuple<ProgramDetailv2, ScheduleDetailv2>>)?.ContainedItem.Item1;
				var previousSchedule = tupleContainerPreviousAiringEvent?.ContainedItem.Item2;

				// Same two-step lookup as for the previous broadcast, now applied to the current
				// one.
				IAiringDataModel currentAiiringDataModel = currentBroadcast.ConvertDecorating<DomainModel.IAiring, DataModel.IAiringDataModel>();
				if (currentAiiringDataModel is null)
				{
					// Same three-layer unwrapping as the fallback for the previous broadcast.
					currentAiiringDataModel = (((currentBroadcast as IDecorator<DomainModel.IAiring>)?.DecoratedObject as IDecorator<DomainModel.IAiring>)?.DecoratedObject as IDecorator<DataModel.IAiringDataModel>)?.DecoratedObject;
				}

				var tupleContainerCurrentAiringEvent = currentAiiringDataModel as IContainer<Tuple<ProgramDetailv2, ScheduleDetailv2>>;
				var currentProgram = (currentAiiringDataModel as IContainer<Tuple<ProgramDetailv2, ScheduleDetailv2>>)?.ContainedItem.Item1;
				var currentSchedule = tupleContainerCurrentAiringEvent?.ContainedItem.Item2;

				// An identifier is created only when both a schedule and a program were found;
				// otherwise null goes into the message. For example, if the previous airing
				// resolves to a program/schedule container but the current one does not, the
				// message carries a previous identifier and a null current identifier.
				BroadcastIdentifier previousBroadcastIdentifier = null;
				if (previousSchedule != null && previousProgram != null)
				{
					previousBroadcastIdentifier = IdentifierFactory.CreateBroadcastIdentifier(previousSchedule, previousProgram);
				}

				BroadcastIdentifier currentBroadcastIdentifier = null;
				if (currentSchedule != null && currentProgram != null)
				{
					currentBroadcastIdentifier = IdentifierFactory.CreateBroadcastIdentifier(currentSchedule, currentProgram);
				}

				// The channel, not either airing, is the subject of the message; the two
				// broadcasts appear only as identifiers beside their positions relative to their
				// own starts.
				var currentBroadcastChangedDuringLinearPlayout = new CurrentBroadcastChangedDuringLinearPlayoutMessage<DomainModel.IChannel>(
					channelStreamingSession.Channel,
					streamingSessionAbstraction,
					playoutRequestedTime,
					playoutInitiatedTime,
					deviceInformation,
					account,
					player,
					client,
					invocationPoint,
					messageTrigger,
					positionOfPreviousBroadcastRelativeToStart,
					positionOfCurrentBroadcastRelativeToStart,
					currentPosition,
					contentType,
					previousBroadcastIdentifier,
					currentBroadcastIdentifier);

				// The report runs alongside UpdateStreamingTime with the current position, the
				// same rating-rules call used for pause and seeking, rather than a stream start or
				// stop.
				await Task.WhenAll(this._DataCollectionReportingService.Report(currentBroadcastChangedDuringLinearPlayout),
						this._AppRatingRulesService.UpdateStreamingTime(currentPosition))
					.Completion()
					.ConfigureAwait(false);
			}
		}

		/// <summary>
		/// Notifies that playback was started from another linear/recording/vod resource
		/// </summary>
		/// <remarks>
		/// Called by PlayerService (lower integration / client) when it registers that playback was switched to another resource
		/// </remarks>
		protected async Task NotifyStreamingResouceHasChanged(
			PlayerIdentifier player,
			ClientIdentifier client,
			UIInvocationPoint invocationPoint,
			MessageTrigger messageTrigger,
			DomainModel.IStreamingSession previousStreamingSession,
			DomainModel.IStreamingSession streamingSession,
			DateTime playoutRequestedTime,
			DateTime playoutInitiatedTime,
			TimeSpan positionAtChangeRelativeToStartOfPreviousStreamingResource,
			TimeSpan currentPosition,
			PlayoutContentType contentType,
			CancellationToken? cancellationToken = null)
		{
			// The guard below looks only at the current session and accepts airing, recording and
			// VOD variant sessions. A channel session as the current session leads to no message
			// at all, even though the other playback handlers accept channel sessions.
			var currentAiringStreamingSession = streamingSession as AiringStreamingSession;
			var currentRecordingStreamingSession = streamingSession as RecordingStreamingSession;
			var currentVodVariantStreamingSession = streamingSession as VODVariantStreamingSession;
			// The previous session is typed on its own, so it can be of a different kind than the
			// current one, or null.
			var previousAiringStreamingSession = previousStreamingSession as AiringStreamingSession;
			var previousRecordingStreamingSession = previousStreamingSession as RecordingStreamingSession;
			var previousVodVariantStreamingSession = previousStreamingSession as VODVariantStreamingSession;
			// The kind of the current session alone decides whether anything is reported; the
			// previous session never blocks the report.
			if (currentAiringStreamingSession != null
			    || currentRecordingStreamingSession != null
			    || currentVodVariantStreamingSession != null)
			{
				DomainModel.IAccount primaryAccount = _ReadOnlyAccountProvider.ActiveAccount;
				var account = primaryAccount.ConvertDecorating<DomainModel.IAccount, DataModel.IAccount>();

				var systemInformation = await this._SystemInformationProvider.GetValue(cancellationToken).ConfigureAwait(false);
				var deviceInformation = _DeviceInformationConverter.Convert(systemInformation);
				var streamingSessionAbstraction = _StreamingSessionConverter.Convert(streamingSession);
				// The previous session is converted whatever its kind, so the message always
				// carries both session abstractions.
				var previousStreamingSessionAbstraction = _StreamingSessionConverter.Convert(previousStreamingSession);

				BaseMessage streamingResourceChanged = null;

				if (currentAiringStreamingSession != null)
				{
					// The previous airing is read with `?.`, so it is null whenever the previous
					// session was not an airing. For example, switching from a recording to an
					// airing reports a null previous airing, the new airing as current, and both
					// converted sessions.
					streamingResourceChanged = new StreamingResourceChangedDuringPlayoutMessage<DomainModel.IAiring>(
						previousAiringStreamingSession?.Airing,
						currentAiringStreamingSession.Airing,
						previousStreamingSessionAbstraction,
						streamingSessionAbstraction,
						playoutRequestedTime,
						playoutInitiatedTime,
						deviceInformation,
						account,
						player,
						client,
						invocationPoint,
						messageTrigger,
						positionAtChangeRelativeToStartOfPreviousStreamingResource,
						currentPosition,
						contentType);
				}
				else if (currentRecordingStreamingSession != null)
				{
					// Same rule for recordings: the previous recording is filled in only when the
					// previous session was also a recording.
					streamingResourceChanged = new StreamingResourceChangedDuringPlayoutMessage<DomainModel.IRecording>(
						previousRecordingStreamingSession?.Recording,
						currentRecordingStreamingSession.Recording,
						previousStreamingSessionAbstraction,
						streamingSessionAbstraction,
						playoutRequestedTime,
						playoutInitiatedTime,
						deviceInformation,
						account,
						player,
						client,
						invocationPoint,
						messageTrigger,
						positionAtChangeRelativeToStartOfPreviousStreamingResource,
						currentPosition,
						contentType);
				}
				else if (currentVodVariantStreamingSession != null)
				{
					// VOD2.0 PLAYBACK
					streamingResourceChanged = new StreamingResourceChangedDuringPlayoutMessage<VODCatalog.API.IVODVariant>(
						previousVodVariantStreamingSession?.VODVariant,
						currentVodVariantStreamingSession.VODVariant,
						previousStreamingSessionAbstraction,
						streamingSessionAbstraction,
						playoutRequestedTime,
						playoutInitiatedTime,
						deviceInformation,
						account,
						player,
						client,
						invocationPoint,
						messageTrigger,
						positionAtChangeRelativeToStartOfPreviousStreamingResource,
						currentPosition,
						contentType);
				}

				// The report and a streaming-time update for the rating rules are both started
				// before the single await, so the handler finishes when both are done.
				await Task.WhenAll(
						this._DataCollectionReportingService.Report(streamingResourceChanged),
						this._AppRatingRulesService.UpdateStreamingTime(currentPosition))
					.Completion()
					.ConfigureAwait(false);
			}
		}

		/// <summary>
		/// Notifies that playback has been stopped
		/// </summary>
		/// <remarks>
		/// Called by PlayerService (lower integration / client) when it registers that playback is stopped
		/// </remarks>
		protected async Task NotifyPlaybackHasStopped(
			PlayerIdentifier player,
			ClientIdentifier client,
			UIInvocationPoint invocationPoint,
			MessageTrigger messageTrigger,
			DomainModel.IStreamingSession streamingSession,
			DateTime playoutRequestedTime,
			DateTime playoutInitiatedTime,
			TimeSpan currentPosition,
			PlayoutContentType contentType,
			CancellationToken? cancellationToken = null)
		{
			// Same session tests and branch order as the start handler; the message built is a
			// StoppedPlayoutMessage typed on the matching content.
			var airingStreamingSession = streamingSession as AiringStreamingSession;
			var recordingStreamingSession = streamingSession as RecordingStreamingSession;
			var channelStreamingSession = streamingSession as IChannelStreamingSession;
			var variantStreamingSession = streamingSession as VODVariantStreamingSession;
			// A session of none of the four kinds is ignored without error, so the rating rules do
			// not get a stop notice for it either.
			if (airingStreamingSession != null
			    || recordingStreamingSession != null
			    || channelStreamingSession != null
			    || variantStreamingSession != null)
			{
				DomainModel.IAccount primaryAccount = _ReadOnlyAccountProvider.ActiveAccount;
				var account = primaryAccount.ConvertDecorating<DomainModel.IAccount, DataModel.IAccount>();

				// Stops are not reported until this fetch finishes; the optional token is handed
				// only to it.
				var systemInformation = await this._SystemInformationProvider.GetValue(cancellationToken).ConfigureAwait(false);
				var deviceInformation = _DeviceInformationConverter.Convert(systemInformation);
				var streamingSessionAbstraction = _StreamingSessionConverter.Convert(streamingSession);
				BaseMessage playbackHasStoppedMessage = null;

				if (airingStreamingSession != null)
				{
					playbackHasStoppedMessage = new StoppedPlayoutMessage<DomainModel.IAiring>(
						airingStreamingSession.Airing,
						streamingSessionAbstraction,
						playoutRequestedTime,
						playoutInitiatedTime,
						deviceInformation,
						account,
						player,
						client,
						invocationPoint,
						messageTrigger,
						currentPosition,
						contentType);
				}
				else if (recordingStreamingSession != null)
				{
					playbackHasStoppedMessage = new StoppedPlayoutMessage<DomainModel.IRecording>(
						recordingStreamingSession.Recording,
						streamingSessionAbstraction,
						playoutRequestedTime,
						playoutInitiatedTime,
						deviceInformation,
						account,
						player,
						client,
						invocationPoint,
						messageTrigger,
						currentPosition,
						contentType);
				}
				else if (channelStreamingSession != null)
				{
					playbackHasStoppedMessage = new StoppedPlayoutMessage<DomainModel.IChannel>(
						channelStreamingSession.Channel,
						streamingSessionAbstraction,
						playoutRequestedTime,
						playoutInitiatedTime,
						deviceInformation,
						account,
						player,
						client,
						invocationPoint,
						messageTrigger,
						currentPosition,
						contentType);
				}
				else if (variantStreamingSession != null)
				{
					playbackHasStoppedMessage = new StoppedPlayoutMessage<VODCatalog.API.IVODVariant>(
						variantStreamingSession.VODVariant,
						streamingSessionAbstraction,
						playoutRequestedTime,
						playoutInitiatedTime,
						deviceInformation,
						account,
						player,
						client,
						invocationPoint,
						messageTrigger,
						currentPosition,
						contentType);
				}

				// NotifyStreamStop is the counterpart of the NotifyStreamStart sent by the start
				// handler; both receive the position that also goes into the message.
				await Task.WhenAll(
						this._DataCollectionReportingService.Report(playbackHasStoppedMessage),
						this._AppRatingRulesService.NotifyStreamStop(currentPosition))
					.Completion()
					.ConfigureAwait(false);
			}
		}

		/// <summary>
		/// Notifies that playback was paused
		/// </summary>
		/// <remarks>
		/// Called by PlayerService (lower integration / client) when it registers that playback has been paused
		/// </remarks>
		protected async Task NotifyPlaybackHasPaused(
			PlayerIdentifier player,
			ClientIdentifier client,
			UIInvocationPoint invocationPoint,
			MessageTrigger messageTrigger,
			DomainModel.IStreamingSession streamingSession,
			DateTime playoutRequestedTime,
			DateTime playoutInitiatedTime,
			TimeSpan currentPosition,
			PlayoutContentType contentType,
			CancellationToken? cancellationToken = null)
		{
			// Mirrors the stop handler but builds PausedPlayoutMessage instances.
			var airingStreamingSession = streamingSession as AiringStreamingSession;
			var recordingStreamingSession = streamingSession as RecordingStreamingSession;
			var channelStreamingSession = streamingSession as IChannelStreamingSession;
			var variantStreamingSession = streamingSession as VODVariantStreamingSession;
			if (airingStreamingSession != null
			    || recordingStreamingSession != null
			    || channelStreamingSession != null
			    || variantStreamingSession != null)
			{
				DomainModel.IAccount primaryAccount = _ReadOnlyAccountProvider.ActiveAccount;
				var account = primaryAccount.ConvertDecorating<DomainModel.IAccount, DataModel.IAccount>();

				var systemInformation = await this._SystemInformationProvider.GetValue(cancellationToken).ConfigureAwait(false);
				var deviceInformation = _DeviceInformationConverter.Convert(systemInformation);
				var streamingSessionAbstraction = _StreamingSessionConverter.Convert(streamingSession);
				BaseMessage playbackHasPausedMessage = null;

				if (airingStreamingSession != null)
				{
					playbackHasPausedMessage = new PausedPlayoutMessage<DomainModel.IAiring>(
						airingStreamingSession.Airing,
						streamingSessionAbstraction,
						playoutRequestedTime,
						playoutInitiatedTime,
						deviceInformation,
						account,
						player,
						client,
						invocationPoint,
						messageTrigger,
						currentPosition,
						contentType);
				}
				else if (recordingStreamingSession != null)
				{
					playbackHasPausedMessage = new PausedPlayoutMessage<DomainModel.IRecording>(
						recordingStreamingSession.Recording,
						streamingSessionAbstraction,
						playoutRequestedTime,
						playoutInitiatedTime,
						deviceInformation,
						account,
						player,
						client,
						invocationPoint,
						messageTrigger,
						currentPosition,
						contentType);
				}
				else if (channelStreamingSession != null)
				{
					playbackHasPausedMessage = new PausedPlayoutMessage<DomainModel.IChannel>(
						channelStreamingSession.Channel,
						streamingSessionAbstraction,
						playoutRequestedTime,
						playoutInitiatedTime,
						deviceInformation,
						account,
						player,
						client,
						invocationPoint,
						messageTrigger,
						currentPosition,
						contentType);
				}
				else if (variantStreamingSession != null)
				{
					playbackHasPausedMessage = new PausedPlayoutMessage<VODCatalog.API.IVODVariant>(
						variantStreamingSession.VODVariant,
						streamingSessionAbstraction,
						playoutRequestedTime,
						playoutInitiatedTime,
						deviceInformation,
						account,
						player,
						client,
						invocationPoint,
						messageTrigger,
						currentPosition,
						contentType);
				}

				// A pause reaches the rating rules as UpdateStreamingTime with the current
				// position, not as a stop, so only the start and stop handlers send stream start
				// and stop notices.
				await Task.WhenAll(
						this._DataCollectionReportingService.Report(playbackHasPausedMessage),
						this._AppRatingRulesService.UpdateStreamingTime(currentPosition))
					.Completion()
					.ConfigureAwait(false);
			}
		}

		/// <summary>
		/// Notifies that playback was rewound
		/// </summary>
		/// <remarks>
		/// Called by PlayerService (lower integration / client) when it registers that playback has been rewound
		/// </remarks>
		protected async Task NotifyPlaybackHasRewound(
			PlayerIdentifier player,
			ClientIdentifier client,
			UIInvocationPoint invocationPoint,
			MessageTrigger messageTrigger,
			DomainModel.IStreamingSession streamingSession,
			DateTime playoutRequestedTime,
			DateTime playoutInitiatedTime,
			TimeSpan currentPosition,
			PlayoutContentType contentType,
			CancellationToken? cancellationToken = null)
		{
			// Same four-way session dispatch as the other playback handlers, here building
			// RewindPlayoutMessage instances.
			var airingStreamingSession = streamingSession as AiringStreamingSession;
			var recordingStreamingSession = streamingSession as RecordingStreamingSession;
			var channelStreamingSession = streamingSession as IChannelStreamingSession;
			var variantStreamingSession = streamingSession as VODVariantStreamingSession;
			if (airingStreamingSession != null
			    || recordingStreamingSession != null
			    || channelStreamingSession != null
			    || variantStreamingSession != null)
			{
				DomainModel.IAccount primaryAccount = _ReadOnlyAccountProvider.ActiveAccount;
				var account = primaryAccount.ConvertDecorating<DomainModel.IAccount, DataModel.IAccount>();

				var systemInformation = await this._SystemInformationProvider.GetValue(cancellationToken).ConfigureAwait(false);
				var deviceInformation = _DeviceInformationConverter.Convert(systemInformation);
				var streamingSessionAbstraction = _StreamingSessionConverter.Convert(streamingSession);
				BaseMessage playbackHasRewoundMessage = null;

				if (airingStreamingSession != null)
				{
					playbackHasRewoundMessage = new RewindPlayoutMessage<DomainModel.IAiring>(
						airingStreamingSession.Airing,
						streamingSessionAbstraction,
						playoutRequestedTime,
						playoutInitiatedTime,
						deviceInformation,
						account,
						player,
						client,
						invocationPoint,
						messageTrigger,
						currentPosition,
						contentType);
				}
				else if (recordingStreamingSession != null)
				{
					playbackHasRewoundMessage = new RewindPlayoutMessage<DomainModel.IRecording>(
						recordingStreamingSession.Recording,
						streamingSessionAbstraction,
						playoutRequestedTime,
						playoutInitiatedTime,
						deviceInformation,
						account,
						player,
						client,
						invocationPoint,
						messageTrigger,
						currentPosition,
						contentType);
				}
				else if (channelStreamingSession != null)
				{
					playbackHasRewoundMessage = new RewindPlayoutMessage<DomainModel.IChannel>(
						channelStreamingSession.Channel,
						streamingSessionAbstraction,
						playoutRequestedTime,
						playoutInitiatedTime,
						deviceInformation,
						account,
						player,
						client,
						invocationPoint,
						messageTrigger,
						currentPosition,
						contentType);
				}
				else if (variantStreamingSession != null)
				{
					playbackHasRewoundMessage = new RewindPlayoutMessage<VODCatalog.API.IVODVariant>(
						variantStreamingSession.VODVariant,
						streamingSessionAbstraction,
						playoutRequestedTime,
						playoutInitiatedTime,
						deviceInformation,
						account,
						player,
						client,
						invocationPoint,
						messageTrigger,
						currentPosition,
						contentType);
				}

				// currentPosition goes both into the rewind message and into UpdateStreamingTime,
				// started together and awaited as one.
				await Task.WhenAll(
						this._DataCollectionReportingService.Report(playbackHasRewoundMessage),
						this._AppRatingRulesService.UpdateStreamingTime(currentPosition))
					.Completion()
					.ConfigureAwait(false);
			}
		}

		/// <summary>
		/// Notifies that playback has been fast-forwarded
		/// </summary>
		/// <remarks>
		/// Called by PlayerService (lower integration / client) when it registers that playback was ffw
		/// </remarks>
		protected async Task NotifyPlaybackHasFastForwarded(
			PlayerIdentifier player,
			ClientIdentifier client,
			UIInvocationPoint invocationPoint,
			MessageTrigger messageTrigger,
			DomainModel.IStreamingSession streamingSession,
			DateTime playoutRequestedTime,
			DateTime playoutInitiatedTime,
			TimeSpan currentPosition,
			PlayoutContentType contentType,
			CancellationToken? cancellationToken = null)
		{
			// Same four-way session dispatch, here building FastForwardPlayoutMessage instances.
			var airingStreamingSession = streamingSession as AiringStreamingSession;
			var recordingStreamingSession = streamingSession as RecordingStreamingSession;
			var channelStreamingSession = streamingSession as IChannelStreamingSession;
			var variantStreamingSession = streamingSession as VODVariantStreamingSession;
			if (airingStreamingSession != null
			    || recordingStreamingSession != null
			    || channelStreamingSession != null
			    || variantStreamingSession != null)
			{
				DomainModel.IAccount primaryAccount = _ReadOnlyAccountProvider.ActiveAccount;
				var account = primaryAccount.ConvertDecorating<DomainModel.IAccount, DataModel.IAccount>();

				var systemInformation = await this._SystemInformationProvider.GetValue(cancellationToken).ConfigureAwait(false);
				var deviceInformation = _DeviceInformationConverter.Convert(systemInformation);
				var streamingSessionAbstraction = _StreamingSessionConverter.Convert(streamingSession);
				BaseMessage playbackHasFastForwardedMessage = null;

				if (airingStreamingSession != null)
				{
					playbackHasFastForwardedMessage = new FastForwardPlayoutMessage<DomainModel.IAiring>(
						airingStreamingSession.Airing,
						streamingSessionAbstraction,
						playoutRequestedTime,
						playoutInitiatedTime,
						deviceInformation,
						account,
						player,
						client,
						invocationPoint,
						messageTrigger,
						currentPosition,
						contentType);
				}
				else if (recordingStreamingSession != null)
				{
					playbackHasFastForwardedMessage = new FastForwardPlayoutMessage<DomainModel.IRecording>(
						recordingStreamingSession.Recording,
						streamingSessionAbstraction,
						playoutRequestedTime,
						playoutInitiatedTime,
						deviceInformation,
						account,
						player,
						client,
						invocationPoint,
						messageTrigger,
						currentPosition,
						contentType);
				}
				else if (channelStreamingSession != null)
				{
					playbackHasFastForwardedMessage = new FastForwardPlayoutMessage<DomainModel.IChannel>(
						channelStreamingSession.Channel,
						streamingSessionAbstraction,
						playoutRequestedTime,
						playoutInitiatedTime,
						deviceInformation,
						account,
						player,
						client,
						invocationPoint,
						messageTrigger,
						currentPosition,
						contentType);
				}
				else if (variantStreamingSession != null)
				{
					playbackHasFastForwardedMessage = new FastForwardPlayoutMessage<VODCatalog.API.IVODVariant>(
						variantStreamingSession.VODVariant,
						streamingSessionAbstraction,
						playoutRequestedTime,
						playoutInitiatedTime,
						deviceInformation,
						account,
						player,
						client,
						invocationPoint,
						messageTrigger,
						currentPosition,
						contentType);
				}

				// As for rewind, the report and the rating-rules time update are started together
				// and awaited as one task.
				await Task.WhenAll(
						this._DataCollectionReportingService.Report(playbackHasFastForwardedMessage),
						this._AppRatingRulesService.UpdateStreamingTime(currentPosition))
					.Completion()
					.ConfigureAwait(false);
			}
		}

		/// <summary>
		/// Notifies that playback has failed.
		/// </summary>
		protected async Task NotifyPlaybackError(
			PlayerIdentifier player,
			ClientIdentifier client,
			UIInvocationPoint invocationPoint,
			MessageTrigger messageTrigger,
			DomainModel.IStreamingSession streamingSession,
			DateTime? playoutRequestedTime,
			DateTime? playoutInitiatedTime,
			TimeSpan? currentPosition,
			PlayoutContentType contentType,
			string errorMessage,
			string errorKey,
			CancellationToken? cancellationToken = null)
		{
			// Unlike the other handlers, the timing and position arguments are nullable and go
			// into the message as given, so a caller without these values can still report an
			// error.
			var airingStreamingSession = streamingSession as AiringStreamingSession;
			var recordingStreamingSession = streamingSession as RecordingStreamingSession;
			var channelStreamingSession = streamingSession as IChannelStreamingSession;
			var variantStreamingSession = streamingSession as VODVariantStreamingSession;
			if (airingStreamingSession != null
			    || recordingStreamingSession != null
			    || channelStreamingSession != null
			    || variantStreamingSession != null)
			{
				DomainModel.IAccount primaryAccount = _ReadOnlyAccountProvider.ActiveAccount;
				// Account, system and device information and the session conversion are gathered
				// exactly as in the other handlers.
				var account = primaryAccount.ConvertDecorating<DomainModel.IAccount, DataModel.IAccount>();

				var systemInformation = await this._SystemInformationProvider.GetValue(cancellationToken).ConfigureAwait(false);
				var deviceInformation = _DeviceInformationConverter.Convert(systemInformation);
				var streamingSessionAbstraction = _StreamingSessionConverter.Convert(streamingSession);
				BaseMessage playbackErrorMessage = null;

				if (airingStreamingSession != null)
				{
					// The error time in the message is DateTime.Now, the local clock when the
					// message is built, not a value supplied by the caller.
					playbackErrorMessage = new PlayoutErrorMessage<DomainModel.IAiring>(
						airingStreamingSession.Airing,
						DateTime.Now,
						streamingSessionAbstraction,
						playoutRequestedTime,
						playoutInitiatedTime,
						deviceInformation,
						account,
						player,
						client,
						invocationPoint,
						messageTrigger,
						currentPosition,
						contentType,
						errorMessage,
						errorKey);
				}
				else if (recordingStreamingSession != null)
				{
					playbackErrorMessage = new PlayoutErrorMessage<DomainModel.IRecording>(
						recordingStreamingSession.Recording,
						DateTime.Now,
						streamingSessionAbstraction,
						playoutRequestedTime,
						playoutInitiatedTime,
						deviceInformation,
						account,
						player,
						client,
						invocationPoint,
						messageTrigger,
						currentPosition,
						contentType,
						errorMessage,
						errorKey);
				}
				else if (channelStreamingSession != null)
				{
					playbackErrorMessage = new PlayoutErrorMessage<DomainModel.IChannel>(
						channelStreamingSession.Channel,
						DateTime.Now,
						streamingSessionAbstraction,
						playoutRequestedTime,
						playoutInitiatedTime,
						deviceInformation,
						account,
						player,
						client,
						invocationPoint,
						messageTrigger,
						currentPosition,
						contentType,
						errorMessage,
						errorKey);
				}
				else if (variantStreamingSession != null)
				{
					playbackErrorMessage = new PlayoutErrorMessage<VODCatalog.API.IVODVariant>(
						variantStreamingSession.VODVariant,
						DateTime.Now,
						streamingSessionAbstraction,
						playoutRequestedTime,
						playoutInitiatedTime,
						deviceInformation,
						account,
						player,
						client,
						invocationPoint,
						messageTrigger,
						currentPosition,
						contentType,
						errorMessage,
						errorKey);
				}

				// Only the reporting service is involved; WhenAll wraps the single report task so
				// it is awaited the same way as in the other handlers. In this class, the rating
				// rules learn of errors only through NotifyPlayerError.
				await Task.WhenAll(
						this._DataCollectionReportingService.Report(playbackErrorMessage))
					.Completion()
					.ConfigureAwait(false);
			}
		}

		#endregion

		#region IPlayerViewModel implementation (interface with playout messages)

		/// <inheritdoc />
		/// <remarks>
		/// Called by PlayerService (lower integration / client) when it registers that a player error occurred.
		/// NOTE: called with try &amp; catch from client side.
		/// </remarks>
		protected virtual Task NotifyPlayerError(
			PlayerIdentifier player,
			ClientIdentifier client,
			UIInvocationPoint invocationPoint,
			MessageTrigger messageTrigger,
			DateTime errorTimestamp,
			IError error,
			DomainModel.IStreamingSession streamingSession = null,
			DateTime? playoutRequestedTime = null,
			DateTime? playoutInitiatedTime = null,
			TimeSpan? currentPosition = null,
			PlayoutContentType contentType = null,
			CancellationToken? cancellationToken = null)
		{
			// Only the error object is passed on, to the rating rules, and nothing is reported;
			// the other arguments are not used here. As the method is virtual, a derived class can
			// replace this behavior, and the explicit IPlayerViewModel member below then reaches
			// the override.
			return this._AppRatingRulesService.NotifyStreamError(error).Completion();
		}

		#endregion
		/// <summary>
		/// Explicit IPlayoutMessageReceiver member: callers using the interface land here and are
		/// forwarded argument for argument to the protected handler, whose task is returned
		/// unchanged.
		/// </summary>
		Task IPlayoutMessageReceiver.NotifyPlaybackHasStarted(
			PlayerIdentifier player,
			ClientIdentifier client,
			UIInvocationPoint invocationPoint,
			MessageTrigger messageTrigger,
			DomainModel.IStreamingSession streamingSession,
			DateTime playoutRequestedTime,
			DateTime playoutInitiatedTime,
			TimeSpan currentPosition,
			PlayoutContentType contentType,
			CancellationToken? cancellationToken)
		{
			return NotifyPlaybackHasStarted(player, client, invocationPoint, messageTrigger, streamingSession, playoutRequestedTime, playoutInitiatedTime, currentPosition, contentType, cancellationToken);
		}

		/// <summary>
		/// Forwards to the protected broadcast-change handler, which acts only for channel
		/// sessions.
		/// </summary>
		Task IPlayoutMessageReceiver.NotifyBroadcastHasChanged(
			PlayerIdentifier player,
			ClientIdentifier client,
			UIInvocationPoint invocationPoint,
			MessageTrigger messageTrigger,
			DomainModel.IStreamingSession streamingSession,
			DateTime playoutRequestedTime,
			DateTime playoutInitiatedTime,
			TimeSpan? positionOfPreviousBroadcastRelativeToStart,
			TimeSpan? positionOfCurrentBroadcastRelativeToStart,
			TimeSpan currentPosition,
			PlayoutContentType contentType,
			IAiring previousBroadcast,
			IAiring currentBroadcast,
			CancellationToken? cancellationToken)
		{
			return NotifyBroadcastHasChanged(player, client, invocationPoint, messageTrigger, streamingSession, playoutRequestedTime, playoutInitiatedTime, positionOfPreviousBroadcastRelativeToStart, positionOfCurrentBroadcastRelativeToStart, currentPosition, contentType, previousBroadcast, currentBroadcast, cancellationToken);
		}

		/// <summary>
		/// Forwards to the resource-change handler with the previous and current sessions kept in
		/// the same order.
		/// </summary>
		Task IPlayoutMessageReceiver.NotifyStreamingResouceHasChanged(PlayerIdentifier player, ClientIdentifier client, UIInvocationPoint invocationPoint, MessageTrigger messageTrigger, DomainModel.IStreamingSession previousStreamingSession, DomainModel.IStreamingSession streamingSession, DateTime playoutRequestedTime, DateTime playoutInitiatedTime, TimeSpan positionAtChangeRelativeToStartOfPreviousStreamingResource, TimeSpan currentPosition, PlayoutContentType contentType, CancellationToken? cancellationToken)
		{
			return NotifyStreamingResouceHasChanged(player, client, invocationPoint, messageTrigger, previousStreamingSession, streamingSession, playoutRequestedTime, playoutInitiatedTime, positionAtChangeRelativeToStartOfPreviousStreamingResource, currentPosition, contentType, cancellationToken);
		}

		/// <summary>
		/// Forwards to the stop handler, which also sends NotifyStreamStop to the rating rules.
		/// </summary>
		Task IPlayoutMessageReceiver.NotifyPlaybackHasStopped(PlayerIdentifier player, ClientIdentifier client, UIInvocationPoint invocationPoint, MessageTrigger messageTrigger, DomainModel.IStreamingSession streamingSession, DateTime playoutRequestedTime, DateTime playoutInitiatedTime, TimeSpan currentPosition, PlayoutContentType contentType, CancellationToken? cancellationToken)
		{
			return NotifyPlaybackHasStopped(player, client, invocationPoint, messageTrigger, streamingSession, playoutRequestedTime, playoutInitiatedTime, currentPosition, contentType, cancellationToken);
		}

		/// <summary>
		/// Forwards to the pause handler unchanged.
		/// </summary>
		Task IPlayoutMessageReceiver.NotifyPlaybackHasPaused(PlayerIdentifier player, ClientIdentifier client, UIInvocationPoint invocationPoint, MessageTrigger messageTrigger, DomainModel.IStreamingSession streamingSession, DateTime playoutRequestedTime, DateTime playoutInitiatedTime, TimeSpan currentPosition, PlayoutContentType contentType, CancellationToken? cancellationToken)
		{
			return NotifyPlaybackHasPaused(player, client, invocationPoint, messageTrigger, streamingSession, playoutRequestedTime, playoutInitiatedTime, currentPosition, contentType, cancellationToken);
		}

		/// <summary>
		/// Forwards to the fast-forward handler unchanged.
		/// </summary>
		Task IPlayoutMessageReceiver.NotifyPlaybackHasFastForwarded(PlayerIdentifier player, ClientIdentifier client, UIInvocationPoint invocationPoint, MessageTrigger messageTrigger, DomainModel.IStreamingSession streamingSession, DateTime playoutRequestedTime, DateTime playoutInitiatedTime, TimeSpan currentPosition, PlayoutContentType contentType, CancellationToken? cancellationToken)
		{
			return NotifyPlaybackHasFastForwarded(player, client, invocationPoint, messageTrigger, streamingSession, playoutRequestedTime, playoutInitiatedTime, currentPosition, contentType, cancellationToken);
		}

		/// <summary>
		/// Forwards to the rewind handler unchanged.
		/// </summary>
		Task IPlayoutMessageReceiver.NotifyPlaybackHasRewound(PlayerIdentifier player, ClientIdentifier client, UIInvocationPoint invocationPoint, MessageTrigger messageTrigger, DomainModel.IStreamingSession streamingSession, DateTime playoutRequestedTime, DateTime playoutInitiatedTime, TimeSpan currentPosition, PlayoutContentType contentType, CancellationToken? cancellationToken)
		{
			return NotifyPlaybackHasRewound(player, client, invocationPoint, messageTrigger, streamingSession, playoutRequestedTime, playoutInitiatedTime, currentPosition, contentType, cancellationToken);
		}

		/// <summary>
		/// errorCode is passed on as the handler's errorKey, and errorMessage keeps its name; the
		/// handler stamps its own error time with DateTime.Now.
		/// </summary>
		Task IPlayoutMessageReceiver.NotifyPlaybackError(PlayerIdentifier player, ClientIdentifier client, UIInvocationPoint invocationPoint, MessageTrigger messageTrigger, DateTime errorTimestamp, string errorCode, string errorMessage, DomainModel.IStreamingSession streamingSession, DateTime? playoutRequestedTime, DateTime? playoutInitiatedTime, TimeSpan? currentPosition, PlayoutContentType contentType, CancellationToken? cancellationToken)
		{
			return NotifyPlaybackError(player, client, invocationPoint, messageTrigger, streamingSession, playoutRequestedTime, playoutInitiatedTime, currentPosition, contentType, errorMessage, errorCode, cancellationToken);
		}

		/// <summary>
		/// Goes through the virtual NotifyPlayerError, so callers using IPlayerViewModel reach an
		/// override in a derived class when there is one.
		/// </summary>
		Task IPlayerViewModel.NotifyPlayerError(PlayerIdentifier player, ClientIdentifier client, UIInvocationPoint invocationPoint, MessageTrigger messageTrigger, DateTime errorTimestamp, IError error, DomainModel.IStreamingSession streamingSession, DateTime? playoutRequestedTime, DateTime? playoutInitiatedTime, TimeSpan? currentPosition, PlayoutContentType contentType, CancellationToken? cancellationToken)
		{
			return NotifyPlayerError(player, client, invocationPoint, messageTrigger, errorTimestamp, error, streamingSession, playoutRequestedTime, playoutInitiatedTime, currentPosition, contentType, cancellationToken);
		}
	}
}
