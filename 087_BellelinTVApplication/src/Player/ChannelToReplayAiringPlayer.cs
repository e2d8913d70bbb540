/*
 * Lets a live channel be paused, rewound and later resumed as a replay of its current airing, and
 * moves replay playback on to the next replayable airing or back to the live channel. Pausing a
 * channel whose current airing can replay stores the offset into that airing and reports it as the
 * media position. Play or Resume then stops the base player, loads the airing, seeks to that
 * offset and plays. The allowed-control observables merge the base player's flags with flags
 * derived from the loaded item and the user's feature subscription, which is loaded through the
 * account provider and cached. The _StopCalled flag and PauseResumeResetEvent are shared by these
 * sequences, so internal stops are not read as end of playback and Play or Resume wait for a pause
 * or resume in progress.
 */
using Bellelin.Core;
using Bellelin.Core.Conversion;
using Bellelin.Core.Extensions;
using Bellelin.Core.Observer;
using Bellelin.Core.TaskBased;
using Bellelin.Core.TimeServices;
using Bellelin.Player;
using Bellelin.Player.API;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModel.EnumTypes;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.TaskBased;
using System;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using IResult = Bellelin.Player.API.IResult;


namespace Bellelin.TV.Application.Player
{
	/// <summary>
	/// Overrides the IPlayer members to intercept pause, play, resume, seek, set position and stop;
	/// calls through base reach the parent player without this class's replay logic.
	/// </summary>
	public class ChannelToReplayAiringPlayer : Bellelin.Player.Player
	{
		#region Fields

		//Observables
		private Subject<Boolean>	_IsResumeAllowedSubject = new Subject<Boolean>(() => { });
		/// <summary>
		/// Subjects carrying this class's own verdicts; UpdateAllowedStatusses pushes into them,
		/// and the constructor merges each with the matching base flag.
		/// </summary>
		private Subject<Boolean>	_IsPauseAllowedSubject = new Subject<Boolean>(() => { });
		private Subject<Boolean>	_IsSetPositionAllowedSubject = new Subject<Boolean>(() => { });
		private Subject<Boolean>	_IsSeekBackwardAllowed = new Subject<Boolean>(() => { });
		private Subject<Boolean>	_IsSeekForwardAllowed = new Subject<Boolean>(() => { });

		//Cached Data
		private Task<IDomainModelResult<IFeatureSubscription>> LoadingFeatureSubscriptionTask;

		//Threading
		protected readonly ManualResetEvent PauseResumeResetEvent = new ManualResetEvent(true);
		/// <summary>
		/// Stream behind MediaPosition: during playback it forwards the base position, but while a
		/// timeshift pause is pending it carries the paused offset.
		/// </summary>
		private Subject<TimeSpan>	_MediaPosition = new Subject<TimeSpan>();
		//Flags
		private Boolean _StopCalled;
		/// <summary>
		/// False after Load and while StartNextReplayAiring switches items, and true once Play,
		/// Resume or an automatic switch has started playback; SetPosition blocks forward jumps for
		/// users without ReplayPlus only while it is true.
		/// </summary>
		private Boolean _HasStartedPlaying;
		#endregion

		#region Constructors
		public ChannelToReplayAiringPlayer(	Bellelin.Player.API.IPlayer player, 
											IReadOnlyTimeService<Task<DateTime>> readOnlyTimeService,
											ISubscriptionService subscriptionService,
											IReadOnlyAccountProvider accountProvider,
											IAiringService airingService,
											Bellelin.Core.Conversion.IConverter<IAiring, IPlayableItem> airingToPlayableItemConverter,
											Bellelin.Core.Conversion.IConverter<IPlayableItem, IAiring> playableItemToAiringConverter,
											Bellelin.Core.Conversion.IConverter< IChannel, IPlayableItem > channelToPlayableItemConverter,
											Bellelin.Core.Conversion.IConverter< IPlayableItem, IChannel > playableItemToChannelConverter
										) : base(player)
		{
			// Every dependency is required, and a null one throws before any observer is
			// registered.
			ReadOnlyTimeService = readOnlyTimeService 
								?? throw new ArgumentNullException($"{nameof(readOnlyTimeService)}");
			SubscriptionService = subscriptionService
								?? throw new ArgumentNullException($"{nameof(subscriptionService)}");
			AccountProvider = accountProvider
								?? throw new ArgumentNullException($"{nameof(accountProvider)}");
			AiringService = airingService
								?? throw new ArgumentNullException($"{nameof(airingService)}");
			AiringToPlayableItemConverter = airingToPlayableItemConverter
											?? throw new ArgumentNullException($"{nameof(airingToPlayableItemConverter)}");
			PlayableItemToAiringConverter = playableItemToAiringConverter
											?? throw new ArgumentNullException($"{nameof(playableItemToAiringConverter)}");
			ChannelToPlayableItemConverter = channelToPlayableItemConverter
											?? throw new ArgumentNullException($"{nameof(channelToPlayableItemConverter)}");
			PlayableItemToChannelConverter = playableItemToChannelConverter
											?? throw new ArgumentNullException($"{nameof(playableItemToChannelConverter)}");

			// Treats a value not yet known as permissive, so a merged flag is false only when the
			// base player or this class reports false.
			Boolean isAllTrue (Boolean? first, Boolean? second) => (first ?? true) && (second ?? true);
			IsResumeAllowed = base.IsResumeAllowed.CombineLatest(_IsResumeAllowedSubject, isAllTrue);
			IsPauseAllowed = base.IsPauseAllowed.CombineLatest(_IsPauseAllowedSubject, isAllTrue);
			IsSetPositionAllowed = base.IsSetPositionAllowed.CombineLatest(_IsSetPositionAllowedSubject, isAllTrue);
			IsSeekBackwardAllowed = base.IsSeekBackwardAllowed.CombineLatest(_IsSeekBackwardAllowed, isAllTrue);
			IsSeekForwardAllowed = base.IsSeekForwardAllowed.CombineLatest(_IsSeekForwardAllowed, isAllTrue);

			// Registered after the merged observables exist, because the seek and position
			// observers subscribe to them; every Register method except the loaded-item one
			// returns early when the base player lacks the matching capability.
			RegisterLoadedItemObserver();
			RegisterSeekObserver();
			RegisterMediaPositionObserver();
			RegisterMediaStateRetrievableObserver();
			RegisterMediaPositionRetrievableObserver();
		}
		#endregion

		#region Protected Properties
		protected readonly IReadOnlyTimeService<Task<DateTime>> ReadOnlyTimeService;
		protected readonly Bellelin.Core.Conversion.IConverter<IAiring, IPlayableItem> AiringToPlayableItemConverter;
		protected readonly Bellelin.Core.Conversion.IConverter<IPlayableItem, IAiring> PlayableItemToAiringConverter;
		protected readonly Bellelin.Core.Conversion.IConverter< IChannel, IPlayableItem > ChannelToPlayableItemConverter;
		protected readonly Bellelin.Core.Conversion.IConverter< IPlayableItem, IChannel > PlayableItemToChannelConverter;
		protected readonly ISubscriptionService SubscriptionService;
		protected readonly IReadOnlyAccountProvider AccountProvider;
		protected readonly IAiringService AiringService;
		#endregion

		#region Public Properties
		public override IObservable< Boolean >	IsResumeAllowed { get; }
		public override IObservable< Boolean >	IsPauseAllowed { get; }
		public override IObservable< Boolean >	IsSetPositionAllowed { get; }
		public override IObservable< Boolean >	IsSeekBackwardAllowed { get; }
		public override IObservable< Boolean >	IsSeekForwardAllowed { get; }
		#endregion

		#region Public Methods
		#endregion

		#region Protected Properties
		/// <summary>
		/// ReplayingAiring is the airing being replayed after a switch from a live channel or an
		/// automatic switch; OriginalChannel is the channel it came from and is needed to go back
		/// live.
		/// </summary>
		protected virtual IAiring ReplayingAiring { get; private set; }
		protected virtual IChannel OriginalChannel { get; private set; }
		protected IPlayableItem CurrentPlayableItem { get; private set; }
		/// <summary>
		/// Set only by a successful LoadFeatureSubscriptionAsync.
		/// </summary>
		protected virtual IFeatureSubscription UserFeatureSubscription { get; private set; }
		#endregion

		#region Private Properties
		#endregion

		#region Private Methods
		/// <summary>
		/// Returns the cached task while IsTaskReusable reports true for it, otherwise starts a new
		/// load and caches it, so overlapping callers share one request.
		/// </summary>
		private Task<IDomainModelResult<IFeatureSubscription>> LoadFeatureSubscription() =>
			LoadingFeatureSubscriptionTask?.IsTaskReusable() == true
			? LoadingFeatureSubscriptionTask
			: LoadingFeatureSubscriptionTask = LoadFeatureSubscriptionAsync();

		/// <summary>
		/// Resolves the active account, then requests its feature subscription; on success stores
		/// it and recomputes the allowed flags. Exceptions become a failed result instead of being
		/// thrown.
		/// </summary>
		private async Task<IDomainModelResult<IFeatureSubscription>> LoadFeatureSubscriptionAsync()
		{
			try
			{
				var	activeaccount = await AccountProvider
										.GetActiveAccount()
										.ConfigureAwait(false);
				var result = await SubscriptionService
									.GetFeatureSubscription(activeaccount)
									.ConfigureAwait(false);

				if(result.IsSuccessful == true)
				{
					UserFeatureSubscription = result.Result;
					// UserFeatureSubscription is now set, so this call pushes flags instead of
					// starting another load.
					UpdateAllowedStatusses();
				}

				return result;
			}
			catch (Exception exception)
			{
				return exception.WebExceptionToResult<IFeatureSubscription>();
			}
		}

		protected virtual void UpdateAllowedStatusses()
		{
			// With no subscription yet, no flags are pushed; the load is started and, on success,
			// calls this method again.
			if (UserFeatureSubscription == null)
			{
				LoadFeatureSubscription();
				return;
			}

			// Channel case: replay-dependent controls need a replay-enabled channel and a defined
			// replay type, and seeking forward on a live channel is always refused.
			if (PlayableItemToChannelConverter.Convert(CurrentPlayableItem) is IChannel channel)
			{
				_IsResumeAllowedSubject.PushNext(channel.IsReplayEnabled && UserFeatureSubscription.Replay != ReplayType.Undefined);
				_IsPauseAllowedSubject.PushNext(channel.IsReplayEnabled && UserFeatureSubscription.Replay != ReplayType.Undefined);
				_IsSetPositionAllowedSubject.PushNext(channel.IsReplayEnabled && UserFeatureSubscription.Replay != ReplayType.Undefined);
				_IsSeekForwardAllowed.PushNext(false);
				_IsSeekBackwardAllowed.PushNext(channel.IsReplayEnabled && UserFeatureSubscription.Replay != ReplayType.Undefined);
			}
			else if (PlayableItemToAiringConverter.Convert(CurrentPlayableItem) is IAiring airing)
			{
				// Airing case: like a channel but using the airing's CanReplay, and seeking
				// forward also needs ReplayPlus; a Replay-only user on a replayable airing may
				// seek backward but not forward.
				_IsResumeAllowedSubject.PushNext(airing.CanReplay == true && UserFeatureSubscription.Replay != ReplayType.Undefined);
				_IsPauseAllowedSubject.PushNext(airing.CanReplay == true && UserFeatureSubscription.Replay != ReplayType.Undefined);
				_IsSetPositionAllowedSubject.PushNext(airing.CanReplay == true && UserFeatureSubscription.Replay != ReplayType.Undefined);
				_IsSeekForwardAllowed.PushNext(airing.CanReplay == true && UserFeatureSubscription.Replay == ReplayType.ReplayPlus);
				_IsSeekBackwardAllowed.PushNext(airing.CanReplay == true && UserFeatureSubscription.Replay != ReplayType.Undefined);
			}
			else
			{
				// Items that are neither channel nor airing leave every control to the base
				// player's own flags.
				_IsResumeAllowedSubject.PushNext(true);
				_IsPauseAllowedSubject.PushNext(true);
				_IsSetPositionAllowedSubject.PushNext(true);
				_IsSeekForwardAllowed.PushNext(true);
				_IsSeekBackwardAllowed.PushNext(true);
			}
		}

		public override IObservable<TimeSpan> MediaPosition => _MediaPosition;

		private void RegisterMediaPositionRetrievableObserver()
		{
			if (IsMediaPositionRetrievable == false)
				return;

			// Records each base position and forwards it, substituting the paused offset while one
			// is set.
			base.MediaPosition
				.Subscribe(new Observer<TimeSpan>(mediaPosition =>
				{
					CurrentMediaPosition = mediaPosition;
					_MediaPosition.PushNext(_PausedAiringOffset ?? mediaPosition);

					var airing = ReplayingAiring;
					// Positions count from the airing start, so a position beyond the airing's
					// length means the stream has run into the following programme; a 30-minute
					// airing reporting 00:30:05 starts StartNextReplayAiring.
					if(airing != null && (airing.End - airing.Start) < mediaPosition) // Gone to next airing
						StartNextReplayAiring(airing, CancellationToken.None);
				}, () => { }, exception => { }));
		}

		private void RegisterMediaStateRetrievableObserver()
		{
			if (IsMediaStateRetrievable == false)
				return;

			MediaState
				.Subscribe(new Observer<MediaState>(mediaState => {
					CurrentMediaState = mediaState;
					// Stopped counts as end of stream only when _StopCalled is clear; pause, seek
					// and stop sequences set it because they stop the base player themselves and
					// must not trigger an automatic switch.
					if (CurrentMediaState == Bellelin.Player.API.MediaState.Stopped && _StopCalled == false)
					{
						var airing = ReplayingAiring;
						// When the replay began from a live channel, ReplayingAiring is the airing
						// reached; otherwise the loaded item itself is converted to the airing.
						IAiring lastPlayedAiring = OriginalChannel != null && airing != null ? airing : PlayableItemToAiringConverter.Convert(CurrentPlayableItem);
						StartNextReplayAiring(lastPlayedAiring, CancellationToken.None);
					}
				}, () => { }, exception => { }));
		}

		public override Task<IResult> Load(IPlayableItem playableItem, CancellationToken? cancellationToken)
		{
			// A load through this override starts a fresh session: nothing is playing yet and no
			// live channel is remembered as the replay's origin.
			_HasStartedPlaying = false;
			OriginalChannel = null;

			return base.Load(playableItem, cancellationToken);
		}

		/// <summary>
		/// Asks the airing service for the airing after the given one and loads it; if none is
		/// returned or it fails to load, falls back to the given airing's live channel. Play
		/// follows only a successful load, and _HasStartedPlaying is set only if Play succeeds. A
		/// service failure returns its error without loading anything.
		/// </summary>
		protected virtual async Task<IResult> StartNextReplayAiring(IAiring airing, CancellationToken? cancellationToken)
		{
			// Cleared first so the position observer stops comparing positions against the
			// finished airing, which would start this method again.
			ReplayingAiring = null;
			_PausedAiringOffset = null;
			var getReplayableAiringResult = await AiringService
												.GetNextReplayableAiring(airing, cancellationToken)
												.ConfigureAwait(false);
			if (!getReplayableAiringResult.IsSuccessful)
			{
				return new Bellelin.Player.Result(getReplayableAiringResult.Error);
			}

			_HasStartedPlaying = false;
			// Cleared so the loaded-item observer sees the new item as a change and recomputes the
			// allowed flags, even when the same item is reloaded.
			CurrentPlayableItem = null;
			IResult playerResult;
			if (getReplayableAiringResult.ReplayableAiring is IAiring replayableAiring)
			{
				playerResult = await base.Load(AiringToPlayableItemConverter.Convert(replayableAiring), cancellationToken)
									.ConfigureAwait(false);
				if (playerResult.IsSuccessful)
				{
					// Set only after a successful load, so a failed load leaves no airing for the
					// position observer to track.
					ReplayingAiring = replayableAiring;
				}
				else
				{
					playerResult = await StartChannel(airing, cancellationToken);
				}
			}
			else
			{
				playerResult = await StartChannel(airing, cancellationToken);
			}

			if(playerResult.IsSuccessful == true)
				playerResult = await base.Play().ConfigureAwait(false);

			if (playerResult.IsSuccessful == true)
			{
				_HasStartedPlaying = true;
			}

			return playerResult;
		}

		/// <summary>
		/// Loads the airing's live channel and forgets any replay airing; the caller starts
		/// playback.
		/// </summary>
		private Task<IResult> StartChannel(IAiring airing, CancellationToken? cancellationToken)
		{
			ReplayingAiring = null;
			return base.Load(ChannelToPlayableItemConverter.Convert(airing.Channel), cancellationToken);
		}
		#endregion
		#region IPlayer Implementation

		protected virtual Boolean LatestSeekForwardAllowed { get; private set; }
		protected virtual Boolean LatestSeekBackwardAllowed { get; private set; }
		/// <summary>
		/// Caches the latest merged seek flags so SeekBackward and SeekForward can check them
		/// without waiting.
		/// </summary>
		private void RegisterSeekObserver()
		{
			if (IsMediaSeekControllable == false)
				return;

			IsSeekBackwardAllowed.Subscribe(new Observer<Boolean>(allowed =>
			{
				LatestSeekBackwardAllowed = allowed;
			}, () => { }, exception => { }));

			IsSeekForwardAllowed.Subscribe(new Observer<Boolean>(allowed =>
			{
				LatestSeekForwardAllowed = allowed;
			}, () => { }, exception => { }));
		}

		protected virtual bool LatestSetPositionAllowed { get; private set; }

		private void RegisterMediaPositionObserver()
		{
			if (IsMediaPositionControllable == false)
				return;

			// Caches the merged set-position flag for SetPosition.
			IsSetPositionAllowed.Subscribe(new Observer<Boolean>(allowed =>
			{
				LatestSetPositionAllowed = allowed;
			}, () => { }, exception => { }));
		}

		/// <summary>
		/// MinValue until the first position arrives, so a check such as CurrentMediaPosition &lt;
		/// target is true before then and the forward-jump rules apply.
		/// </summary>
		protected virtual TimeSpan CurrentMediaPosition { get; private set; } = TimeSpan.MinValue;
		protected virtual MediaState CurrentMediaState { get; private set; } = Bellelin.Player.API.MediaState.Undefined;

		/// <summary>
		/// Recomputes the allowed flags whenever the loaded item changes; the subscription disposes
		/// itself when the stream completes, and an error clears the current item.
		/// </summary>
		private void RegisterLoadedItemObserver()
		{
			IDisposable loadedItemObserverDisposable = null;
			loadedItemObserverDisposable = LoadedItem.Subscribe(new Observer<IPlayableItem>(playableItem =>
			{
				if( CurrentPlayableItem == playableItem)
					return;
				CurrentPlayableItem = playableItem;
				UpdateAllowedStatusses();
			}, () => loadedItemObserverDisposable?.Dispose(), exception => CurrentPlayableItem = null));
		}

		public override Task<IResult> Stop()
		{
			// While _StopCalled is set, by an earlier Stop or by an internal pause or seek
			// sequence, Stop returns success at once without stopping again.
			if (_StopCalled == true)
			{
				return Task.FromResult<IResult>(new Bellelin.Player.Result());
			}
			_StopCalled = true;
			var stopTask = base.Stop();
			// Runs once the base stop finishes, whether it succeeded or not, clearing replay state
			// and releasing the flag.
			stopTask.ContinueWith(stopT =>
			{
				ReplayingAiring = null;
				_PausedAiringOffset = null;
				_StopCalled = false;
			});
			return stopTask;
		}

		private TimeSpan? _PausedAiringOffset = null;

		public override async Task<IResult> Pause()
		{
			// Only a channel whose current airing can replay is paused as a timeshift; any other
			// item pauses through the base player.
			if (PlayableItemToChannelConverter.Convert(CurrentPlayableItem) is IChannel originalChannel
				&& originalChannel.CurrentAiring.CanReplay == true)
			{
				try
				{
					// Holds Play and Resume until the offset exists, so they cannot see
					// ReplayingAiring set while _PausedAiringOffset is still null.
					PauseResumeResetEvent.Reset();
					OriginalChannel = originalChannel;
					ReplayingAiring = OriginalChannel.CurrentAiring;
					_StopCalled = true;
					// The clock request runs alongside the base pause; the offset is the time
					// since the airing started, so an airing that began 45 minutes ago gives
					// 00:45:00, reported as the position at once.
					var getCurrentTimeTask = ReadOnlyTimeService.GetCurrentTime();
					var stopTask = base.Pause();
					await getCurrentTimeTask.ConfigureAwait(false);
					_PausedAiringOffset = getCurrentTimeTask.Result - ReplayingAiring.Start;
					_MediaPosition.PushNext(_PausedAiringOffset.Value);
					await stopTask.ConfigureAwait(false);
					return stopTask.Result;
				}
				finally
				{
					_StopCalled = false;
					PauseResumeResetEvent.Set();
				}
			}

			return await base.Pause().ConfigureAwait(false);
		}

		public override Task<IResult> Play()
		{
			_HasStartedPlaying = true;

			// WaitOne blocks the calling thread while a timeshift pause or resume is in progress;
			// with a stored offset, playback restarts from the airing instead of the live stream.
			PauseResumeResetEvent.WaitOne();
			if (ReplayingAiring != null && _PausedAiringOffset != null)
				return ContinueWherePaused();

			return base.Play();
		}

		public override Task<IResult> Resume()
		{
			_HasStartedPlaying = true;

			PauseResumeResetEvent.WaitOne();
			if (ReplayingAiring != null && _PausedAiringOffset != null)
				return ContinueWherePaused();

			return base.Resume();
		}

		/// <summary>
		/// Stops the base player, loads the airing, seeks to the stored offset and plays. The
		/// offset is cleared only after Play, so a failed load or seek returns with the pause point
		/// still stored.
		/// </summary>
		private async Task<IResult> ContinueWherePaused()
		{
			try
			{
				PauseResumeResetEvent.Reset();
				_StopCalled = true;
				await base.Stop().ConfigureAwait(false);
				var playerResult = await base.Load(AiringToPlayableItemConverter.Convert(ReplayingAiring), CancellationToken.None).ConfigureAwait(false);
				if (playerResult.IsSuccessful == false)
					return playerResult;

				var offsetResult = await base.SetPosition(_PausedAiringOffset.Value).ConfigureAwait(false);
				if (offsetResult.IsSuccessful == false)
					return offsetResult;

				var playResult = await base.Play().ConfigureAwait(false);
				_PausedAiringOffset = null;
				return playResult;
			}
			finally
			{
				_StopCalled = false;
				PauseResumeResetEvent.Set();
			}
		}

		public override async Task<IResult> SeekBackward(TimeSpan timeSpan)
		{
			var channel = PlayableItemToChannelConverter.Convert(CurrentPlayableItem);

			// Refusals: a channel with replay disabled gives DataNotFound, and an airing gives
			// UnderFeature naming the Replay feature; items matching neither check continue below.
			if (LatestSeekBackwardAllowed == false)
			{
				if (channel?.IsReplayEnabled == false)
				{
					return new Bellelin.Player.Result(new Error { Code = ErrorCode.DataNotFound });
				}
				if (PlayableItemToAiringConverter.Convert(CurrentPlayableItem) is IAiring airing)
				{
					return new Bellelin.Player.Result(new Error { Code = ErrorCode.UnderFeature, Details = ReplayType.Replay.Name });
				}
			}

			// While paused, only the stored offset moves, clamped at zero; an offset of 00:00:10
			// moved back 30 seconds becomes 00:00:00.
			if (_PausedAiringOffset != null)
			{
				_PausedAiringOffset -= timeSpan;
				if (_PausedAiringOffset.Value.TotalSeconds < 0)
					_PausedAiringOffset = TimeSpan.FromSeconds(0);
				_MediaPosition.PushNext(_PausedAiringOffset.Value);
				return new Bellelin.Player.Result();
			}
			else if (channel != null)
			{
				try
				{
					// A live channel switches to a replay of its current airing, placed the
					// requested span before now; with the airing started 40 minutes ago and a
					// 5-minute seek, the position is 00:35:00.
					OriginalChannel = channel;
					ReplayingAiring = OriginalChannel.CurrentAiring;
					var oldReplayingAiring = ReplayingAiring;
					// Keeps the stop below from triggering an automatic switch to the next airing.
					_StopCalled = true;
					var oldState = CurrentMediaState;
					var currentTimeTask = ReadOnlyTimeService.GetCurrentTime();

					await Task.WhenAll(base.Stop(), currentTimeTask).ConfigureAwait(false);
					await base.Load(AiringToPlayableItemConverter.Convert(oldReplayingAiring), CancellationToken.None).ConfigureAwait(false);
					// If ReplayingAiring changed during the awaits, this seek is abandoned with
					// TaskCanceledException.
					if (oldReplayingAiring != ReplayingAiring)
						throw new System.Threading.Tasks.TaskCanceledException();

					var returnValue = await base.SetPosition(currentTimeTask.Result - ReplayingAiring.Start - timeSpan).ConfigureAwait(false);

					if (oldReplayingAiring != ReplayingAiring)
						throw new System.Threading.Tasks.TaskCanceledException();

					// Playback restarts only if it was playing before the seek; otherwise the
					// airing stays at the new position.
					if (oldState == Bellelin.Player.API.MediaState.Playing)
					{
						return await base.Play().ConfigureAwait(false);
					}
					return returnValue;
				}
				finally
				{
					_StopCalled = false;
				}
			}
			else
			{
				return await base.SeekBackward(timeSpan).ConfigureAwait(false);
			}
		}

		public override async Task<IResult> SeekForward(TimeSpan timeSpan)
		{
			var airing = PlayableItemToAiringConverter.Convert(CurrentPlayableItem);

			// Refusals: a channel gives DataNotFound, and an airing without permission gives
			// UnderFeature naming ReplayPlus.
			if (LatestSeekForwardAllowed == false)
			{
				if (PlayableItemToChannelConverter.Convert(CurrentPlayableItem) is IChannel channel)
				{
					return new Bellelin.Player.Result(new Error { Code = ErrorCode.DataNotFound });
				}
				if (airing != null)
				{
					return new Bellelin.Player.Result(new Error { Code = ErrorCode.UnderFeature, Details = ReplayType.ReplayPlus.Name });
				}
			}

			// While paused, only the stored offset moves, clamped at the airing's length; a
			// 60-minute airing at 00:58:00 moved forward 5 minutes stops at 01:00:00.
			if (_PausedAiringOffset != null)
			{
				_PausedAiringOffset += timeSpan;
				if (_PausedAiringOffset.Value > (ReplayingAiring.End - ReplayingAiring.Start))
					_PausedAiringOffset = ReplayingAiring.End - ReplayingAiring.Start;
				_MediaPosition.PushNext(_PausedAiringOffset.Value);
				return new Bellelin.Player.Result();
			}
			else if (airing != null)
			{
				var currentTime = await ReadOnlyTimeService.GetCurrentTime().ConfigureAwait(false);
				// A jump past the present time returns to live, but only for replays that began
				// from a channel; at 00:38:00 into an airing that began 40 minutes ago, a 5-minute
				// jump reaches 43 minutes, past now.
				if (((airing.Start + CurrentMediaPosition + timeSpan) > currentTime) && OriginalChannel != null)
					return await GoBackLive().ConfigureAwait(false);

				return await base.SeekForward(timeSpan).ConfigureAwait(false);
			}
			else
			{
				return await base.SeekForward(timeSpan).ConfigureAwait(false);
			}
		}

		public override async Task<IResult> SetPosition(TimeSpan timeSpan)
		{
			var  channel = PlayableItemToChannelConverter.Convert(CurrentPlayableItem);
			var airing = PlayableItemToAiringConverter.Convert(CurrentPlayableItem);

			// Items that are neither channel nor airing go straight to the base player.
			if(channel == null && airing == null)
				return await base.SetPosition(timeSpan).ConfigureAwait(false);

			// Without permission, a channel is refused unless replay is enabled and the target is
			// not ahead of the current position; the rest goes to the base player, whose bare
			// UnderFeature error is rewrapped to name ReplayPlus for a forward move by a user
			// without it, otherwise Replay.
			if (LatestSetPositionAllowed == false)
			{
				if (channel != null)
				{
					if (channel.IsReplayEnabled == false || CurrentMediaPosition < timeSpan)
					{
						return new Bellelin.Player.Result(new Error { Code = ErrorCode.DataNotFound });
					}
				}
				var returnValue = await base.SetPosition(timeSpan).ConfigureAwait(false);

				if (returnValue.IsSuccessful == false && returnValue.Error.Code == (int)ErrorCode.UnderFeature 
					&& returnValue.Error.Details == null)
				{
					if (UserFeatureSubscription?.Replay != ReplayType.ReplayPlus && CurrentMediaPosition < timeSpan)
					{
						returnValue = new Bellelin.Player.Result(new Error
						{
							Code = ErrorCode.UnderFeature,
							Details = ReplayType.ReplayPlus.Name,
							InnerError = returnValue.Error
						});
					}
					else
					{ 
						returnValue = new Bellelin.Player.Result(new Error
						{
							Code = ErrorCode.UnderFeature,
							Details = ReplayType.Replay.Name,
							InnerError = returnValue.Error
						});
					}
				}
				return returnValue;
			}
			else if (UserFeatureSubscription == null)
			{
				// Permission granted but no subscription known yet: wait for the load, failing
				// with its error if the subscription is still missing.
				var subscriptionResult = await LoadFeatureSubscription().ConfigureAwait(false);
				if (UserFeatureSubscription == null)
					return new Bellelin.Player.Result(subscriptionResult.Error);
			}

			// Users without ReplayPlus may not move past the current position once playback has
			// started; before that, any target is accepted.
			if (UserFeatureSubscription.Replay != ReplayType.ReplayPlus && CurrentMediaPosition < timeSpan && _HasStartedPlaying == true)
			{
				return new Bellelin.Player.Result(new Error
				{
					Code = ErrorCode.UnderFeature,
					Details = ReplayType.ReplayPlus.Name
				});
			}

			if (_PausedAiringOffset != null)
			{
				// While paused, the target replaces the stored offset, clamped between zero and
				// the airing's length.
				_PausedAiringOffset = timeSpan;
				if (_PausedAiringOffset.Value > (ReplayingAiring.End - ReplayingAiring.Start))
					_PausedAiringOffset = ReplayingAiring.End - ReplayingAiring.Start;
				else if (_PausedAiringOffset.Value.TotalSeconds < 0)
					_PausedAiringOffset = TimeSpan.FromSeconds(0);
				_MediaPosition.PushNext(_PausedAiringOffset.Value);
				return new Bellelin.Player.Result();
			}
			else
			{
				try
				{
					// A live channel switches to a replay of its current airing at the target;
					// stop errors are ignored, and the ReplayingAiring check cancels a switch
					// overtaken by another change.
					if (channel is IChannel originalChannel)
					{
						OriginalChannel = originalChannel;
						ReplayingAiring = OriginalChannel.CurrentAiring;
						var oldReplayingAiring = ReplayingAiring;
						var oldState = CurrentMediaState;

						_StopCalled = true;
						try
						{
							await base.Stop().ConfigureAwait(false);
						}
						catch (Exception) { }// disregard exceptions caused by stopping already stopped stream

						await base.Load(AiringToPlayableItemConverter.Convert(ReplayingAiring), CancellationToken.None).ConfigureAwait(false);
						if (oldReplayingAiring != ReplayingAiring)
							throw new System.Threading.Tasks.TaskCanceledException();

						var returnValue = await base.SetPosition(timeSpan).ConfigureAwait(false);

						if (oldReplayingAiring != ReplayingAiring)
							throw new System.Threading.Tasks.TaskCanceledException();

						if (oldState == Bellelin.Player.API.MediaState.Playing)
						{
							return await base.Play().ConfigureAwait(false);
						}
						return returnValue;
					}
					else if (OriginalChannel != null && ReplayingAiring != null)
					{
						// Within a replay that began from a live channel, a target past the
						// present time returns to live.
						var currentTime = await ReadOnlyTimeService.GetCurrentTime().ConfigureAwait(false);

						if (ReplayingAiring.Start + timeSpan > currentTime)
							return await GoBackLive().ConfigureAwait(false);

						return await base.SetPosition(timeSpan).ConfigureAwait(false);
					}
					else
					{
						return await base.SetPosition(timeSpan).ConfigureAwait(false);
					}
				}
				finally
				{
					_StopCalled = false;
				}
			}
		}

		/// <summary>
		/// Stops the base player, drops the replay airing and loads the original channel through
		/// this class's Load, which also clears OriginalChannel and _HasStartedPlaying; Play is
		/// called again only if it was playing.
		/// </summary>
		private async Task<IResult> GoBackLive()
		{
			_StopCalled = true;
			var oldState = CurrentMediaState;
			try
			{
				await base.Stop().ConfigureAwait(false);
				ReplayingAiring = null;
				var loadResult = await Load(ChannelToPlayableItemConverter.Convert(OriginalChannel), CancellationToken.None).ConfigureAwait(false);
				if (oldState == Bellelin.Player.API.MediaState.Playing)
				{
					return await Play().ConfigureAwait(false);
				}
				return loadResult;
			}
			finally
			{
				_StopCalled = false;
			}
		}

		#endregion
	}
}
