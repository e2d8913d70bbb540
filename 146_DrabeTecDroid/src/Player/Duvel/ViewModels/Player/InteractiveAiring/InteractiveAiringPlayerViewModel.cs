/*
 * Plays a single airing chosen by id and decides its player state only once the airing's CanWatch
 * flag is known. LoadContentAsync loads the airing, hands it to the view and subscribes to its
 * PropertyChanged. It then starts a loading-state task and checks the metadata. If CanWatch is
 * still null, each later property change on the airing repeats the check until a decision is made.
 * A watchable airing is loaded for casting or for playback; an unwatchable one gets a warning
 * state or an error.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Bellelin.Core.Commands;
using Bellelin.TV.Application.Commands;
using static Bellelin.TV.Application.UseCases.UnscheduleRecording;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.TV.NetworkInformation;
using DrabeTec.Droid.Enums;
using DrabeTec.Droid.Player.Duvel.Enums;
using DrabeTec.Droid.Player.Duvel.Interfaces.Services;
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Airing;
using DrabeTec.Droid.Services.Cast;
using DrabeTec.Droid.UseCases.Recordings;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;

namespace DrabeTec.Droid.Player.Duvel.ViewModels.Player.InteractiveAiring
{
	public class InteractiveAiringPlayerViewModel<TUIPlayer> : AiringPlayerViewModel<TUIPlayer>, IInteractiveAiringPlayerViewModel<TUIPlayer>,
		IInteractiveAiringPlayerServiceEventListener
	{
		public InteractiveAiringPlayerViewModel(
			IInteractiveAiringPlayerService<TUIPlayer> airingPlayerService,
			IAiringService airingService,
			IRecordingService recordingService,
			IParentalControlService parentalControlService,
			ICastService castService,
			IsRecordingEpisodeOfSeriesWithAiringUseCase isRecordingEpisodeOfSeriesWithAiringUseCase,
			UnscheduleRecordingWithRecordingUseCase unscheduleRecordingWithRecordingUseCase,
			UnscheduleSeriesUseCase unscheduleSeries,
			RecordSeriesUseCase recordSeries,
			IGetRecordingsForAiringCommand getRecordingsForAiringCommand,
			ICommand<IRecording, Task<ResponseModel>> unscheduleRecordingCommand,
			ICommand<IAiring, Task<Bellelin.TV.Application.UseCases.ScheduleRecordingForUser.ResponseModel>> scheduleRecordingForUserCommand,
			IExceptionReportingService exceptionReportingService,
			INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider,
			ICastPlayerService<TUIPlayer> castPlayerService)
			: base(
				airingPlayerService,
				airingService,
				recordingService,
				parentalControlService,
				castService,
				isRecordingEpisodeOfSeriesWithAiringUseCase,
				unscheduleRecordingWithRecordingUseCase,
				unscheduleSeries,
				recordSeries,
				getRecordingsForAiringCommand,
				unscheduleRecordingCommand,
				scheduleRecordingForUserCommand,
				exceptionReportingService,
				networkInformationReadOnlyProvider,
				castPlayerService)
		{
		}

		/// <summary>
		/// Set to true after the first state decision and never reset in this class, so later loads
		/// and airing changes no longer pick a state.
		/// </summary>
		private bool _IsLoaded;

		private IAiring _LoadedAiring;
		/// <summary>
		/// Static, so one lock is shared by every instance of this closed generic type.
		/// </summary>
		private static readonly object _LoadedAiringLock = new object();
		private IAiring ThreadsafeLoadedAiring
		{
			get => this._LoadedAiring;
			// Moves the PropertyChanged subscription from the old airing to the new one, so only
			// the current airing can trigger LoadItemIfMetadataIsReady.
			set
			{
				lock (InteractiveAiringPlayerViewModel<TUIPlayer>._LoadedAiringLock)
				{
					var oldValue = this._LoadedAiring;
					if (oldValue != null)
					{
						oldValue.PropertyChanged -= this.AiringPropertyChanged;
					}
					if (value != null)
					{
						value.PropertyChanged += this.AiringPropertyChanged;
					}
					_LoadedAiring = value;
				}
			}
		}

		protected override string ScreenName { get; } = "InteractiveAiringPlayerViewModel";

		protected override async Task LoadContentAsync(string contentId)
		{
			// Without internet the method returns before any player state is set.
			if (!InternetIsAvailable)
			{
				return;
			}

			var airing = await LoadAiring(contentId).ConfigureAwait(false);

			if (airing == null)
			{
				return;
			}

			// The subscription is made before the metadata check, so a CanWatch value that arrives
			// later still reaches the check.
			PostAiring(airing);

			// This call is async void and is not awaited; its loading state is skipped once
			// LoadItemIfMetadataIsReady has chosen a state.
			SetPlayerLoadingStateForAiringAsync(airing);

			LoadItemIfMetadataIsReady(airing);
		}

		private void LoadItemIfMetadataIsReady(IAiring airing)
		{
			// A null CanWatch means the metadata is not loaded yet; the check waits for the next
			// property change on the airing.
			if (_IsLoaded || airing?.CanWatch == null)
			{
				return;
			}

			if (airing.CanWatch == true)
			{
				// The returned task is not awaited.
				LoadAiringItem(airing);
			}
			else
			{
				SetPlayerStateForUnwatchableAiring(airing);
			}

			_IsLoaded = true;
		}

		private Task LoadAiringItem(IAiring airing)
		{
			if (airing?.CanWatch != true)
			{
				return Task.CompletedTask;
			}

			// When casting is connected or not in use, the item is only loaded and the UI shows
			// Casting or ReadyToCast. For any other connection state, a performance trace starts
			// and playback begins.
			if(CastService.CurrentConnectionState.Value == CastConnectionState.Connected || CastService.CurrentConnectionState.Value == CastConnectionState.None)
			{
				PlayerService.LoadItem(airing);
				OnNewPlayerState(CastPlayerService.IsAlreadyCastingItem(airing) ? UIPlayerState.Casting : UIPlayerState.ReadyToCast);
				return Task.CompletedTask;
			}
			DrabeTecAndroidApplication.Instance.PerformanceTracker.StartTrace(PerformanceTrace.VelreViaStreamStarted);
			return PlayerService.LoadItemToPlay(airing);
		}

		private async void SetPlayerLoadingStateForAiringAsync(IAiring airing)
		{
			var lastViewedTime = await airing.GetLastViewedPosition().ConfigureAwait(false);
			// Checked after the await, so a decision made in the meantime is not overwritten.
			if (_IsLoaded)
			{
				return;
			}
			// A null position or one of zero or less gives the plain loading state; for example,
			// 90 seconds gives the state with progress.
			if (lastViewedTime == null || lastViewedTime?.TotalMilliseconds <= 0)
			{
				OnNewPlayerState(UIPlayerState.LoadingWithThumbnail);
				return;
			}
			OnNewPlayerState(UIPlayerState.LoadingWithThumbnailAndProgress);
		}

		private void SetPlayerStateForUnwatchableAiring(IAiring airing)
		{
			// Read with ?. so a null airing reaches the ItemNotFound branch without throwing.
			var channel = airing?.Channel;
			if (airing == null)
			{
				OnPlayerError(DisplayError.ItemNotFound);
				return;
			}

			if (channel != null && channel.IsUserTVSubscribedChannel == false)
			{
				OnNewPlayerState(UIPlayerState.WarningSubscriptionRequired);
				return;
			}

			// Applies to a channel that broadcasts only on TV, when the airing can be watched on
			// TV or has already ended by local time.
			if (channel != null && (!channel.IsBroadcastEnabled && channel.IsBroadcastOnTVEnabled && (airing.CanWatchOnTV == true || airing.End < DateTime.Now)))
			{
				OnNewPlayerState(UIPlayerState.WarningNotPlayable);
				return;
			}

			// A null CanWatchOnTV falls through to the general error.
			if (airing.CanWatch == false)
			{
				if (airing.CanWatchOnTV == true)
				{
					OnNewPlayerState(UIPlayerState.WarningNotPlayable);
					return;
				}
				else if (airing.CanWatchOnTV == false)
				{
					OnNewPlayerState(UIPlayerState.ThumbnailNoControls);
					return;
				}
			}

			OnPlayerError(DisplayError.General);
		}

		protected override void OnPlayerStopped()
		{
			// Clearing the property detaches the airing handler before the base stop logic runs.
			ThreadsafeLoadedAiring = null;
			base.OnPlayerStopped();
		}

		#region thread unsafe methods

		/// <summary>
		/// Any property change on a subscribed airing repeats the readiness check.
		/// </summary>
		protected virtual void AiringPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if(sender is IAiring airing)
				LoadItemIfMetadataIsReady(airing);
		}

		#endregion

		private void PostAiring(IAiring airing)
		{
			ThreadsafeLoadedAiring = airing;

			// Passes null as the second argument to the view.
			PlayerViewInteractor?.OnAiringLoaded(airing, null);
		}
	}
}
