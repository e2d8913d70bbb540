/*
 * Plays a single TV airing through a player by adding airing-specific loading and playback to a
 * shared base player service. An airing is converted into a playable item and stored. Setting that
 * item tells the listener the airing's length and that the item is loaded. Play builds command
 * options from the current player and that item, restores the last viewed position and runs the
 * play command. Subscriptions to the UI player's loaded item and the player's seek permissions are
 * rebuilt whenever a UI player is set and are disposed when the player is destroyed. When playback
 * ends on an airing that has a next airing, both viewed positions are reset and the listener is
 * given that next airing.
 */
using Bellelin.Core.CommandPattern;
using Bellelin.Core.Conversion;
using Bellelin.Player.API;
using Bellelin.TV.Application.Player;
using Bellelin.TV.Application.Commands;
using Bellelin.TV.DomainModel;
using Bellelin.TV.Core;
using DrabeTec.Droid.Player.Duvel.Interfaces.Services;
using DrabeTec.Droid.Player.Duvel.Enums;
using DrabeTec.Droid.Player.Interfaces.UIPlayer;
using DrabeTec.Droid.Services.Cast;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using Bellelin.TV.NetworkInformation;
using DrabeTec.Droid.Player.Duvel.Interfaces;
using System;
using System.Collections.Generic;
using System.Reactive.Linq;
using System.Threading;
using System.Threading.Tasks;

namespace DrabeTec.Droid.Player.Duvel
{
	public class AiringPlayerService<TUIPlayer> : BasePlayerService<TUIPlayer, IAiringPlayerServiceEventListener>, IAiringPlayerService<TUIPlayer>
	            where TUIPlayer : class
	{
		private const string ServiceNameString = "AiringPlayerService";
		/// <summary>
		/// Holds the subscriptions made by RegisterForPlayerItemUpdates and
		/// RegisterForSeekControlUpdates so that DisposeObservers can dispose them together.
		/// </summary>
		private readonly List<IDisposable> _DisposablesList = new List<IDisposable>();

		public AiringPlayerService(IPlayer player,
		                           IExecutionCapable<PlayAiringCommandOptions> playCommandExecutionCapable,
		                           Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PlayAiringCommandOptions, IResult> playCommand,
		                           IConverter<IAiring, IPlayableItem> airingToPlayableItemConverter,
		                           IExceptionReportingService exceptionReportingService,
		                           Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PausePlayingCommandOptions, IResult> pausePlayingCommand,
		                           IExecutionCapable<PausePlayingCommandOptions> pausePlayingExecutionCapable,
		                           Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<StopPlayingCommandOptions, IResult> stopPlayingCommand,
		                           IExecutionCapable<StopPlayingCommandOptions> stopPlayingExecutionCapable,
		                           Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<ResumePlayingCommandOptions, IResult> resumePlayingCommand,
		                           IExecutionCapable<ResumePlayingCommandOptions> resumePlayingExecutionCapable,
		                           Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<SeekForwardPlayingPositionCommandOptions, IResult> seekForwardPlayingPositionCommand,
		                           IExecutionCapable<SeekForwardPlayingPositionCommandOptions> seekForwardPlayingPositionExecutionCapable,
		                           Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<SeekBackwardPlayingPositionCommandOptions, IResult> seekBackwardPlayingPositionCommand,
		                           IExecutionCapable<SeekBackwardPlayingPositionCommandOptions> seekBackwardPlayingPositionExecutionCapable,
		                           ICastService castService,
		                           INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider,
		                           IPlayerEventReporter playerEventReporter
		) :
		base(player, exceptionReportingService, pausePlayingCommand, pausePlayingExecutionCapable,
		     stopPlayingCommand, stopPlayingExecutionCapable, resumePlayingCommand, resumePlayingExecutionCapable,
		     seekForwardPlayingPositionCommand, seekForwardPlayingPositionExecutionCapable, seekBackwardPlayingPositionCommand,
		     seekBackwardPlayingPositionExecutionCapable, castService, networkInformationReadOnlyProvider,
		     playerEventReporter
		)
		{
			// Only the three play-specific dependencies are checked here; the rest are passed to
			// the base constructor.
			PlayCommandExecutionCapable = playCommandExecutionCapable ?? throw new ArgumentNullException(nameof(playCommandExecutionCapable));
			PlayCommand = playCommand ?? throw new ArgumentNullException(nameof(playCommand));
			AiringToPlayableItemConverter = airingToPlayableItemConverter ?? throw new ArgumentNullException(nameof(airingToPlayableItemConverter));
		}


		protected virtual IConverter<IAiring, IPlayableItem> AiringToPlayableItemConverter { get; private set; }
		protected virtual IExecutionCapable<PlayAiringCommandOptions> PlayCommandExecutionCapable { get; private set; }
		protected virtual Bellelin.Core.CommandPattern.TaskBased.IContextualCommand<PlayAiringCommandOptions, IResult> PlayCommand { get; private set; }

		private AiringPlayableItem _PlayableItem;

		protected virtual AiringPlayableItem PlayableItem
		{
			get { return _PlayableItem; }
			private set
			{
				// Assigning the item already held raises no listener events, for example when
				// LoadedItem reports the same item that LoadAiring already set.
				if (_PlayableItem == value)
				{
					return;
				}
				_PlayableItem = value;
				// Setting null clears the item without notifying; only a non-null item reports its
				// length and then its load.
				if (value != null)
				{
					var airing = value.DecoratedObject;
					// The length is the airing's end minus its start: Start 20:00 and End 20:30
					// give 30 minutes, sent through OnVideoLength before OnPlayableItemLoaded.
					var videoLength = airing.End - airing.Start;
					PlayerServiceEventListener?.OnVideoLength(videoLength);
					PlayerServiceEventListener?.OnPlayableItemLoaded(value);
				}
			}
		}

		protected virtual IAiring Airing { get; private set; }


		#region Implementation of IAiringPlayerService<TUIPlayer>

		Task IAiringPlayerService<TUIPlayer>.LoadItemToPlay(IAiring airing)
		{
			return LoadAndPlayAiring(airing);
		}

		bool IAiringPlayerService<TUIPlayer>.LoadItem(IAiring airing)
		{
			return LoadAiring(airing);
		}

		#endregion

		protected virtual bool LoadAiring(IAiring airing)
		{
			// Airing is stored before conversion, so it stays set even if conversion fails, and
			// Play and ReloadAndPlay read it later.
			Airing = airing;

			// The as cast gives null both when the converter returns null and when it returns
			// another kind of IPlayableItem; both cases report a general error and return false.
			AiringPlayableItem convertedItem = AiringToPlayableItemConverter.Convert(airing) as AiringPlayableItem;

			if (convertedItem == null)
			{
				HandleCantExecute("LoadAndPlayAiring cannot execute because convertedItem is null.", true, DisplayError.General);
				return false;
			}

			PlayableItem = convertedItem;
			return true;
		}

		protected virtual async Task LoadAndPlayAiring(IAiring airing)
		{
			// Play runs only after a successful load; a failed load has already been reported
			// inside LoadAiring.
			var isAiringLoaded = LoadAiring(airing);
			if (isAiringLoaded == true)
			{
				await Play().ConfigureAwait(false);
			}
		}

		protected override string ServiceName { get => ServiceNameString; }

		protected override async Task Play()
		{
			// The options use the PlayableItem from the last successful load and always ask to
			// resume.
			var options = new PlayAiringCommandOptions
			{
				Player = GetCurrentPlayer() as IMediaControllable,
				Airing = PlayableItem,
				ResumePlaying = true
			};

			// If the command cannot run, the error is reported and the UI player's start position
			// is left unchanged.
			if (!PlayCommandExecutionCapable.CanExecute(options))
			{
				HandleCantExecute("PlayAiring", true, DisplayError.General);
				return;
			}

			try
			{
				// Airing is cast straight to ILastViewedPositionModel, and any failure here is
				// reported by the catch below. The start position is set before the command runs;
				// with no saved position, playback starts at zero.
				var lastViewedPosition = await ((ILastViewedPositionModel)Airing).GetLastViewedPosition().ConfigureAwait(false);
				UIPlayer?.SetStartPosition(lastViewedPosition ?? TimeSpan.Zero);

				var result = await PlayCommand.Execute(options).ConfigureAwait(false);

				// A null result is treated the same as an unsuccessful one.
				if (result?.IsSuccessful != true)
				{
					HandleCCResultWithError(result, "PlayAiring", true);
					return;
				}

				// The pause flag and the Playing state change only after the command succeeds.
				IsPaused = false;
				RaisePlaybackStateUpdate(UIPlayerState.Playing);
			}
			catch (Exception e)
			{
				HandleException(e, "PlayAiring", true, DisplayError.General);
			}
		}

		/// <summary>
		/// Turns an absolute scrub target into a relative seek through the base OnSeekForward and
		/// OnSeekBackward.
		/// </summary>
		protected override async Task OnScrubbedTo(TimeSpan position, CancellationToken? token = null)
		{
			token?.ThrowIfCancellationRequested();

			// Uses the first value the MediaPosition observable yields as the current position.
			var currentPosition = await ((IMediaPositionRetrievable)UIPlayer).MediaPosition.FirstOrDefaultAsync();

			token?.ThrowIfCancellationRequested();

			// Duration makes the distance positive. From 10:00, a target of 7:30 is a 2:30
			// backward seek; a target of 12:00 is a 2:00 forward seek.
			var seekDistance = (currentPosition - position).Duration();

			token?.ThrowIfCancellationRequested();

			bool isSeekSuccessful;
			bool isSeekBackward;
			// Equal positions take the forward branch with a zero distance.
			if (currentPosition > position)
			{
				isSeekSuccessful = await OnSeekBackward(seekDistance).ConfigureAwait(false);
				isSeekBackward = true;
			}
			else
			{
				isSeekSuccessful = await OnSeekForward(seekDistance).ConfigureAwait(false);
				isSeekBackward = false;
			}

			// Only a successful backward seek pushes the Loading state to the listener.
			if (isSeekSuccessful && isSeekBackward)
			{
				token?.ThrowIfCancellationRequested();
				PlayerServiceEventListener?.OnNewPlayerState(UIPlayerState.Loading);
				token?.ThrowIfCancellationRequested();
			}
		}

		/// <summary>
		/// Reuses the airing stored by the last LoadAiring call, rebuilding its playable item and
		/// playing it again.
		/// </summary>
		public override void ReloadAndPlay()
		{
			LoadAndPlayAiring(Airing);
		}

		protected override void SetUIPlayer(IUIPlayer<TUIPlayer> uiPlayer)
		{
			// Base setup runs first so UIPlayer and CCPlayer refer to the new player. Old
			// subscriptions are then disposed before new ones are made, so the previous player's
			// updates stop reaching the listener.
			base.SetUIPlayer(uiPlayer);

			DisposeObservers();
			RegisterForPlayerItemUpdates();
			RegisterForSeekControlUpdates();
		}

		protected override Task OnPlayerDestroyed()
		{
			// Subscriptions are disposed before the base tears the player down.
			DisposeObservers();
			return base.OnPlayerDestroyed();
		}

		protected override async void OnPlayerEvent(UIPlayerEvent playerEvent)
		{
			base.OnPlayerEvent(playerEvent);

			// The base handles every event first; only Ended continues here.
			if (playerEvent != UIPlayerEvent.Ended)
			{
				return;
			}

			// The next airing is taken from the airing wrapped by the current item. A null item,
			// an item of another type or a missing next airing ends handling here.
			var nextAiring = (PlayableItem as DomainModelPlayableItem<IAiring>)?.DecoratedObject?.Next;

			if (nextAiring == null)
			{
				return;
			}

			// Both the finished airing and the next one are reset to zero before the listener is
			// told, so each starts from the beginning when it is played again.
			await ((ILastViewedPositionModel)((DomainModelPlayableItem<IAiring>)PlayableItem).DecoratedObject).SetLastViewedPosition(TimeSpan.Zero).ConfigureAwait(false);
			await ((ILastViewedPositionModel)nextAiring).SetLastViewedPosition(TimeSpan.Zero).ConfigureAwait(false);
			PlayerServiceEventListener?.OnPlayerEnded(nextAiring);
		}

		private void RegisterForPlayerItemUpdates()
		{
			// Each item the UI player loads is rewrapped as an AiringPlayableItem. Null or
			// unconvertible items are ignored, so PlayableItem keeps the last valid item.
			var disposable = UIPlayer.LoadedItem.Subscribe(streamingSessionPlayableItem =>
			{
				var convertedItem = streamingSessionPlayableItem?.ConvertDecorating<IPlayableItem, AiringPlayableItem>();
				if (convertedItem != null)
				{
					PlayableItem = convertedItem;
				}
			});

			_DisposablesList.Add(disposable);
		}

		private void RegisterForSeekControlUpdates()
		{
			// Only players that support seek control get these subscriptions; for other players
			// the listener receives no seek-permission updates.
			if (CCPlayer is IMediaSeekControllable seekControllable)
			{
				var isSeekBackwardAllowedDisposable = seekControllable.IsSeekBackwardAllowed.Subscribe(isSeekBackwardAllowed =>
				{
					PlayerServiceEventListener?.OnIsSeekBackwardAllowed(isSeekBackwardAllowed);
				});

				var isSeekForwardAllowedDisposable = seekControllable.IsSeekForwardAllowed.Subscribe(isSeekForwardAllowed =>
				{
					PlayerServiceEventListener?.OnIsSeekForwardAllowed(isSeekForwardAllowed);
				});

				_DisposablesList.Add(isSeekBackwardAllowedDisposable);
				_DisposablesList.Add(isSeekForwardAllowedDisposable);
			}
		}

		private void DisposeObservers()
		{
			// Disposes each collected subscription in the order it was added.
			_DisposablesList.ForEach(disposable => disposable.Dispose());
		}
	}
}
