/*
 * Plays a live channel chosen by id and picks the player state from the channel's current airing.
 * LoadContentAsync shows a loading state, loads the channel, hands it to the view and chooses a
 * state right away. Unlike the airing player, it does not wait for metadata, so a current airing
 * whose CanWatch is not yet known is treated as unwatchable. A watchable channel is loaded for
 * casting or for playback in the same way as an airing.
 */
using System;
using System.Threading.Tasks;
using Bellelin.Core.Commands;
using Bellelin.Core.Serialization;
using Bellelin.Core.Time;
using Bellelin.TV.Application.Commands;
using static Bellelin.TV.Application.UseCases.UnscheduleRecording;
using Bellelin.TV.BEPContentManagement;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.DomainModelServices.TaskBased;
using Bellelin.TV.Model;
using Bellelin.TV.NetworkInformation;
using Bellelin.TV.DrabeTec.ViewModels.Implementation;
using DrabeTec.Droid.Enums;
using DrabeTec.Droid.Player.Duvel.Enums;
using DrabeTec.Droid.Player.Duvel.Interfaces.Services;
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Channel;
using DrabeTec.Droid.Services.Cast;
using DrabeTec.Droid.UseCases.Recordings;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using DrabeTec.Host.Common.ViewModels.Base;

namespace DrabeTec.Droid.Player.Duvel.ViewModels.Player.InteractiveChannel
{
	public class InteractiveChannelPlayerViewModel<TUIPlayer> : ChannelPlayerViewModel<TUIPlayer>, IInteractiveChannelPlayerViewModel<TUIPlayer>,
		IInteractiveChannelPlayerServiceEventListener
		where TUIPlayer : class
	{
		public InteractiveChannelPlayerViewModel(
			IInteractiveChannelPlayerService<TUIPlayer> channelPlayerService,
			IChannelService channelService,
			IAiringService airingService,
			IRecordingService recordingService,
			IParentalControlService parentalControlService,
			IsRecordingEpisodeOfSeriesWithAiringUseCase isRecordingEpisodeOfSeriesWithAiringUseCase,
			UnscheduleRecordingWithRecordingUseCase unscheduleRecordingWithRecordingUseCase,
			UnscheduleSeriesUseCase unscheduleSeries,
			RecordSeriesUseCase recordSeries,
			IGetRecordingsForAiringCommand getRecordingsForAiringCommand,
			ICommand<IRecording, Task<ResponseModel>> unscheduleRecordingCommand,
			ICommand<IAiring, Task<Bellelin.TV.Application.UseCases.ScheduleRecordingForUser.ResponseModel>> scheduleRecordingForUserCommand,
			IExceptionReportingService exceptionReportingService,
			ICastService castService,
			INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider,
			ICastPlayerService<TUIPlayer> castPlayerService,
			ITimeService timeService,
			IntervalClock intervalClock)
			: base(
				channelPlayerService,
				channelService,
				airingService,
				recordingService,
				parentalControlService,
				isRecordingEpisodeOfSeriesWithAiringUseCase,
				unscheduleRecordingWithRecordingUseCase,
				unscheduleSeries,
				recordSeries,
				getRecordingsForAiringCommand,
				unscheduleRecordingCommand,
				scheduleRecordingForUserCommand,
				exceptionReportingService,
				castService,
				networkInformationReadOnlyProvider,
				castPlayerService,
				timeService,
				intervalClock)
		{
		}

		protected override string ScreenName => "InteractiveChannelPlayerViewModel";

		protected override async Task LoadContentAsync(string contentId)
		{
			// Set before the internet check, so an offline start stays in the loading state.
			OnNewPlayerState(UIPlayerState.LoadingWithThumbnailAndProgress);

			if (!InternetIsAvailable)
			{
				return;
			}

			var channel = await LoadChannel(contentId).ConfigureAwait(false);

			if (channel == null)
			{
				return;
			}

			PostChannel(channel);

			// The returned task is not awaited.
			LoadChannelItem(channel);
		}

		private Task LoadChannelItem(IChannel channel)
		{
			// Anything other than true counts as unwatchable, including a null channel, a null
			// current airing and a null CanWatch.
			if (channel?.CurrentAiring?.CanWatch != true)
			{
				SetPlayerStateForUnwatchableChannelCurrentAiring(channel);
				return Task.CompletedTask;
			}

			// Connected or unused casting loads the channel without playback and shows Casting or
			// ReadyToCast. Other connection states start playback, and no performance trace is
			// started here.
			if(CastService.CurrentConnectionState.Value == CastConnectionState.Connected || CastService.CurrentConnectionState.Value == CastConnectionState.None)
			{
				PlayerService.LoadItem(channel);
				if (CastPlayerService.IsAlreadyCastingItem(channel))
				{
					OnNewPlayerState(UIPlayerState.Casting);
				}
				else
				{
					OnNewPlayerState(UIPlayerState.ReadyToCast);
				}
				return Task.CompletedTask;
			}

			return PlayerService.LoadItemToPlay(channel);
		}

		private void SetPlayerStateForUnwatchableChannelCurrentAiring(IChannel channel)
		{
			if (channel == null)
			{
				OnPlayerError(DisplayError.ItemNotFound);
				return;
			}

			if (channel.IsUserTVSubscribedChannel == false)
			{
				OnNewPlayerState(UIPlayerState.WarningSubscriptionRequired);
				return;
			}

			// Applies to a channel that broadcasts only on TV while its current airing can be
			// watched on TV.
			if (!channel.IsBroadcastEnabled && channel.IsBroadcastOnTVEnabled && channel.CurrentAiring?.CanWatchOnTV == true)
			{
				OnNewPlayerState(UIPlayerState.WarningNotPlayable);
				return;
			}

			// A null current airing or a null CanWatch skips this block and ends in the general
			// error.
			if (channel.CurrentAiring?.CanWatch == false)
			{
				if (channel.CurrentAiring?.CanWatchOnTV == true)
				{
					OnNewPlayerState(UIPlayerState.WarningNotPlayable);
					return;
				}
				else if (channel.CurrentAiring.CanWatchOnTV == false)
				{
					OnNewPlayerState(UIPlayerState.ThumbnailNoControls);
					return;
				}
			}

			OnPlayerError(DisplayError.General);
		}

		private void PostChannel(IChannel channel)
		{
			// Passes null as the second argument to the view.
			PlayerViewInteractor?.OnChannelLoaded(channel, null);
		}
	}
}
