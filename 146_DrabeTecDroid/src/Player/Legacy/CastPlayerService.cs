/*
 * Mirrors a Google Cast device's playback into the app's cast player state and drives that device
 * with injected playback commands. When the cast service reports a device, the service subscribes
 * to the device player's loaded item, media state, length, position and volume streams and copies
 * them into the state holder. Each item published on CurrentPlayableItem is converted to a domain
 * model (channel, airing, recording, VOD variant or streaming session), and the state holder gets
 * the length, live and replay flags and display metadata. Channels and airings also get
 * PropertyChanged handlers that follow the current airing and its progress. The public actions run
 * commands against the current player and send refusals, unsuccessful results and exceptions
 * through three helpers that both show and log errors. Fields written by the stream callbacks,
 * such as the last position, volume and media state, are read again by later actions.
 */
using System;
using System.Linq;
using System.ComponentModel;
using System.Reactive.Linq;
using System.Reactive.Subjects;
using System.Threading.Tasks;
using Android.Content;
using Android.Gms.Common;
using Mobi.Valrora.Bellelin.Pxtvui.Enums;
using Mobi.Valrora.Bellelin.Pxtvui.Models;
using Mobi.Valrora.Bellelin.Pxtvui.UI.Features.Player.Legacy.Cast;
using Bellelin.Core;
using Bellelin.Core.Commands;
using Bellelin.Core.Conversion;
using Bellelin.Core.Observer;
using Bellelin.GoogleCast.Discovery;
using Bellelin.Player;
using Bellelin.Player.API;
using Bellelin.TV.Application.Commands;
using Bellelin.TV.Application.Player;
using Bellelin.TV.DomainModel;
using Bellelin.TV.VODCatalog.API;
using DrabeTec.Droid.Extensions;
using DrabeTec.Droid.Mappers;
using DrabeTec.Droid.Player.Cast;
using DrabeTec.Droid.Services.Cast;
using DrabeTec.Host.Common.Enums;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using IResult = Bellelin.Player.API.IResult;

namespace DrabeTec.Droid.Player.Legacy
{
	/// <summary>
	/// The state holder is written from several sources: device stream callbacks, domain-model
	/// PropertyChanged handlers and the action methods.
	/// </summary>
	public class CastPlayerService : ICastPlayerService
	{
		/// <summary>
		/// Passed as the screen identifier to every logging call in the three error helpers.
		/// </summary>
		private const string ScreenName = nameof(CastPlayerService);
		/// <summary>
		/// Volume is on the 0 to 1 scale that SetVolume clamps to, so from the 0.5 default, ten
		/// VolumeUp calls reach the maximum.
		/// </summary>
		private const double VolumeStep = 0.05;

		private readonly ICastService _CastService;
		private readonly ICastPlayerStateHolderSettable _CastPlayerStateHolder;
		private readonly Bellelin.Core.Conversion.IConverter<IPlayableItem, IBaseDomainModel> _PlayableItemToDomainModelConverter;
		private readonly Bellelin.Core.Conversion.IConverter<IBaseDomainModel, IPlayableItem> _DomainModelToPlayableItemConverter;
		private readonly ICommand<PlayChannelCommandOptions, Task<IResult>> _PlayChannelCommand;
		private readonly ICommand<PlayAiringCommandOptions, Task<IResult>> _PlayAiringCommand;
		private readonly ICommand<PlayRecordingCommandOptions, Task<IResult>> _PlayRecordingCommand;
		private readonly ICommand<StopPlayingCommandOptions, Task<IResult>> _StopPlayingCommand;
		private readonly ICommand<PausePlayingCommandOptions, Task<IResult>> _PausePlayingCommand;
		private readonly ICommand<ResumePlayingCommandOptions, Task<IResult>> _ResumePlayingCommand;
		private readonly ICommand<SeekForwardPlayingPositionCommandOptions, Task<IResult>> _SeekForwardPlayingPositionCommand;
		private readonly ICommand<SeekBackwardPlayingPositionCommandOptions, Task<IResult>> _SeekBackwardPlayingPositionCommand;
		private readonly IExceptionReportingService _ExceptionReportingService;

		/// <summary>
		/// Set in SetupPlayer from the cast device, and passed as the target in every command's
		/// options. UpdatePlayer replaces it only for a non-null device, so after a disconnect it
		/// still holds the last device.
		/// </summary>
		private Bellelin.Player.Player _Player;

		/// <summary>
		/// The last arguments given to Play with an item, kept so the parameterless Play can repeat
		/// that request.
		/// </summary>
		private IPlayableItem _InitialPlayableItem;
		private IParameters _InitialParameters;
		/// <summary>
		/// Rebuilt from the channel domain model each time a channel item is published. GoLive
		/// reads it to restart the channel and to find its live edge.
		/// </summary>
		private ChannelPlayableItem _LastChannelPlayableItem;
		/// <summary>
		/// Chooses the reference point in SeekToPosition: the live progress of the channel's airing
		/// for channels, and the reported media position for everything else.
		/// </summary>
		private PlayerDataType _CurrentPlayerDataType;

		/// <summary>
		/// While non-null, this channel and its current airing each have a PropertyChanged handler
		/// attached. ClearPlayingItems detaches both handlers.
		/// </summary>
		private IChannel _PlayingChannel;
		private IAiring _PlayingChannelCurrentAiring;

		/// <summary>
		/// The airing being played as a replay or program. Its channel always has a handler
		/// attached. The airing itself has a handler only while it is the channel's current airing.
		/// </summary>
		private IAiring _PlayingAiring;

		/// <summary>
		/// Last device-reported position in whole milliseconds. It backs CurrentPosition and is the
		/// seek reference for content that is not a channel.
		/// </summary>
		private int _LatestPosition;
		/// <summary>
		/// Stays zero until the device reports a positive media length.
		/// </summary>
		private TimeSpan _TotalMediaLength = TimeSpan.Zero;
		/// <summary>
		/// Starts at 0.5 and is then overwritten by the device's Volume stream. VolumeUp and
		/// VolumeDown step from this value.
		/// </summary>
		private double _CurrentVolume = 0.5;

		/// <summary>
		/// Raw device state, kept so Play can tell whether the same item is already playing.
		/// </summary>
		private MediaState _LastMediaState;
		/// <summary>
		/// Set while a resume command is in flight, so overlapping Resume calls do nothing.
		/// </summary>
		private bool _ResumeTaskRunning;

		/// <summary>
		/// The subscriptions to the current device's five streams. ClearPreviousPlayer disposes all
		/// five together when the device changes.
		/// </summary>
		private IDisposable _LoadedItemDisposable;
		private IDisposable _MediaStateDisposable;
		private IDisposable _MediaLengthDisposable;
		private IDisposable _MediaPositionDisposable;
		private IDisposable _VolumeDisposable;

		/// <summary>
		/// Starts with null. The subscriber added in InitObservers rebuilds the state on every
		/// value. Because a BehaviorSubject replays its current value to a new subscriber, that
		/// rebuild first runs during construction with null.
		/// </summary>
		public BehaviorSubject<IPlayableItem> CurrentPlayableItem { get; } =
			new BehaviorSubject<IPlayableItem>(null);

		/// <summary>
		/// Example: a stored position of 90500 returns 90.5 seconds.
		/// </summary>
		public TimeSpan CurrentPosition
		{
			get => TimeSpan.FromMilliseconds(_LatestPosition);
		}

		public TimeSpan TotalMediaLength
		{
			get => _TotalMediaLength;
		}

		/// <summary>
		/// Every dependency is required. InitObservers is called last, after every field it relies
		/// on has been assigned, because its subscriptions can call back into methods that use
		/// them.
		/// </summary>
		public CastPlayerService(
			ICastService castService,
			ICastPlayerStateHolderSettable castPlayerStateHolder,
			Bellelin.Core.Conversion.IConverter<IPlayableItem, IBaseDomainModel> playableItemToDomainModelConverter,
			Bellelin.Core.Conversion.IConverter<IBaseDomainModel, IPlayableItem> domainModelToPlayableItemConverter,
			ICommand<PlayChannelCommandOptions, Task<IResult>> playChannelCommand,
			ICommand<PlayAiringCommandOptions, Task<IResult>> playAiringCommand,
			ICommand<PlayRecordingCommandOptions, Task<IResult>> playRecordingCommand,
			ICommand<StopPlayingCommandOptions, Task<IResult>> stopPlayingCommand,
			ICommand<PausePlayingCommandOptions, Task<IResult>> pausePlayingCommand,
			ICommand<ResumePlayingCommandOptions, Task<IResult>> resumePlayingCommand,
			ICommand<SeekForwardPlayingPositionCommandOptions, Task<IResult>> seekForwardPlayingPositionCommand,
			ICommand<SeekBackwardPlayingPositionCommandOptions, Task<IResult>> seekBackwardPlayingPositionCommand,
			IExceptionReportingService exceptionReportingService)
		{
			_CastService = castService ?? throw new ArgumentNullException(nameof(castService));

			_CastPlayerStateHolder =
				castPlayerStateHolder ?? throw new ArgumentNullException(nameof(castPlayerStateHolder));

			_PlayableItemToDomainModelConverter = playableItemToDomainModelConverter ??
			                                      throw new ArgumentNullException(
				                                      nameof(playableItemToDomainModelConverter));

			_DomainModelToPlayableItemConverter = domainModelToPlayableItemConverter ??
			                                      throw new ArgumentNullException(
				                                      nameof(domainModelToPlayableItemConverter));

			_PlayChannelCommand = playChannelCommand ?? throw new ArgumentNullException(nameof(playChannelCommand));
			_PlayAiringCommand = playAiringCommand ?? throw new ArgumentNullException(nameof(playAiringCommand));

			_PlayRecordingCommand = playRecordingCommand ??
			                        throw new ArgumentNullException(nameof(playRecordingCommand));

			_StopPlayingCommand = stopPlayingCommand ?? throw new ArgumentNullException(nameof(stopPlayingCommand));
			_PausePlayingCommand = pausePlayingCommand ?? throw new ArgumentNullException(nameof(pausePlayingCommand));
			_ResumePlayingCommand = resumePlayingCommand ?? throw new ArgumentNullException(nameof(resumePlayingCommand));

			_SeekForwardPlayingPositionCommand = seekForwardPlayingPositionCommand ??
			                                     throw new ArgumentNullException(
				                                     nameof(seekForwardPlayingPositionCommand));

			_SeekBackwardPlayingPositionCommand = seekBackwardPlayingPositionCommand ??
			                                      throw new ArgumentNullException(
				                                      nameof(seekBackwardPlayingPositionCommand));

			_ExceptionReportingService = exceptionReportingService ??
			                             throw new ArgumentNullException(nameof(exceptionReportingService));

			InitObservers();
		}

		#region Init

		private void InitObservers()
		{
			// Each change of the cast device, including null for no device, replaces the player
			// and its subscriptions.
			_CastService.CurrentDevice.Subscribe(UpdatePlayer);

			// The lambda ignores its argument and the rebuild reads CurrentPlayableItem.Value. For
			// a subject that pushes values in order, that is the same item.
			CurrentPlayableItem.Subscribe(new Observer<IPlayableItem>(
				playableItem => { UpdateStateForNewPlayableItem(); }
			));
		}

		/// <summary>
		/// The old subscriptions are always dropped first, so a previous device's streams stop
		/// writing state. A null device leaves only the reset state and no new subscriptions.
		/// </summary>
		private void UpdatePlayer(IGoogleCastDevice googleCastDevice)
		{
			ClearPreviousPlayer();

			if (googleCastDevice != null)
			{
				SetupPlayer(googleCastDevice);
			}
		}

		private void ClearPreviousPlayer()
		{
			// dispose old Subscriptions
			_LoadedItemDisposable?.Dispose();
			_MediaStateDisposable?.Dispose();
			_MediaLengthDisposable?.Dispose();
			_MediaPositionDisposable?.Dispose();
			_VolumeDisposable?.Dispose();

			// Also resets the state holder, so the UI starts from Initialising with zero lengths
			// and no item for the new device.
			ClearProgramData();
		}


		/// <summary>
		/// Detaches and forgets the tracked channel and airings, then writes neutral defaults for
		/// every value the state holder shows. Play also calls this before publishing a new item.
		/// </summary>
		private void ClearProgramData()
		{
			// Handlers are detached here while the fields still point at their objects. Once the
			// fields are nulled, the old objects could no longer be unsubscribed from.
			ClearPlayingItems();
			_PlayingChannel = null;
			_PlayingChannelCurrentAiring = null;

			_PlayingAiring = null;

			_CastPlayerStateHolder.SetPlayerState(PlayerState.Initialising);
			_CastPlayerStateHolder.SetVideoLength(0);
			_CastPlayerStateHolder.SetVideoPosition(0);
			_CastPlayerStateHolder.SetVideoLivePosition(0);
			_CastPlayerStateHolder.SetVideoIsLive(false);
			_CastPlayerStateHolder.SetCurrentAiringIsLiveAiring(false);
			_CastPlayerStateHolder.SetIsLivePossible(false);
			_CastPlayerStateHolder.SetSeeking(false);
			_CastPlayerStateHolder.SetSeekingPosition(0);
			_CastPlayerStateHolder.SetReplayEnabled(false);
			_CastPlayerStateHolder.SetPlayingItem(null);
		}

		/// <summary>
		/// Each handler also checks that its sender matches the current field, so events from
		/// detached objects are ignored either way. Detaching stops those objects from keeping
		/// calls to this service.
		/// </summary>
		private void ClearPlayingItems()
		{
			if (_PlayingChannel != null)
			{
				_PlayingChannel.PropertyChanged -= PlayingChannelOnPropertyChanged;
			}

			if (_PlayingChannelCurrentAiring != null)
			{
				_PlayingChannelCurrentAiring.PropertyChanged -= PlayingChannelCurrentAiringOnPropertyChanged;
			}

			if (_PlayingAiring != null)
			{
				// Both of the airing's handlers are detached, matching the two that
				// UpdateStateForNewPlayableItem and UpdatePlayingAiringChannelInfo may have
				// attached.
				_PlayingAiring.Channel.PropertyChanged -= PlayingAiringChannelOnPropertyChanged;
				_PlayingAiring.PropertyChanged -= PlayingAiringOnPropertyChanged;
			}

			_PlayingChannel = null;
			_PlayingChannelCurrentAiring = null;

			_PlayingAiring = null;
		}

		/// <summary>
		/// The device is expected to also be a Bellelin.Player.Player. All five streams below are
		/// read from it.
		/// </summary>
		private void SetupPlayer(IGoogleCastDevice googleCastDevice)
		{
			// The five subscribe calls below read their streams from _Player, so it has to be
			// assigned before them.
			_Player = googleCastDevice as Bellelin.Player.Player;

			SubscribeToLoadedItem();
			SubscribeToMediaState();
			SubscribeToVideoLength();
			SubscribeToVideoPosition();
			SubscribeToVolume();
		}

		private void SubscribeToLoadedItem()
		{
			// Repeated items are filtered out. A null item is ignored, so CurrentPlayableItem
			// keeps the last real item when the device clears its loaded item.
			_LoadedItemDisposable = _Player.LoadedItem
				.DistinctUntilChanged()
				.Subscribe(
					new Observer<IPlayableItem>(
						playableItem =>
						{
							if (playableItem != null)
							{
								CurrentPlayableItem.OnNext(playableItem);
							}
						}
					)
				);
		}

		private void SubscribeToMediaState()
		{
			// Each distinct state is stored for Play's restart check and mapped to the PlayerState
			// the UI uses.
			_MediaStateDisposable = _Player.MediaState
				.DistinctUntilChanged()
				.Subscribe(
					new Observer<MediaState>(mediaState =>
						{
							_LastMediaState = mediaState;
							PlayerState playerState = MediaStateToPlayerStateMapper.Map(mediaState);
							_CastPlayerStateHolder.SetPlayerState(playerState);
						}
					)
				);
		}

		private void SubscribeToVideoLength()
		{
			// A length of zero or less is treated as not yet known and skipped. The length derived
			// from metadata in UpdateStateForNewPlayableItem then stays until the device reports a
			// real value. Whichever of the two writes last wins.
			_MediaLengthDisposable = _Player.MediaLength
				.DistinctUntilChanged()
				.Subscribe(new Observer<TimeSpan>(
						mediaLength =>
						{
							if (mediaLength.TotalMilliseconds > 0)
							{
								{
									_CastPlayerStateHolder.SetVideoLength((int) mediaLength.TotalMilliseconds);
									_TotalMediaLength = mediaLength;
								}
							}
						}
					)
				);
		}

		private void SubscribeToVideoPosition()
		{
			_MediaPositionDisposable = _Player.MediaPosition
				.DistinctUntilChanged()
				.Subscribe(new Observer<TimeSpan>(
						mediaPosition =>
						{
							// Every distinct position is forwarded, zero included. The cast to int
							// drops fractions, so 1234.9 ms becomes 1234.
							_CastPlayerStateHolder.SetVideoPosition((int) mediaPosition.TotalMilliseconds);
							_LatestPosition = (int) mediaPosition.TotalMilliseconds;
						}
					)
				);
		}

		private void SubscribeToVolume()
		{
			// Only the local copy is updated. The volume is not part of the state holder.
			_VolumeDisposable = _Player.Volume
				.DistinctUntilChanged()
				.Subscribe(new Observer<double>(
						volume => { _CurrentVolume = volume; }
					)
				);
		}

		#endregion

		#region Program

		/// <summary>
		/// Rebuilds state from metadata for the item now in CurrentPlayableItem. Old handlers are
		/// detached first. A domain model that matches none of the cases, including null, which no
		/// type pattern matches, leaves the state holder untouched.
		/// </summary>
		private void UpdateStateForNewPlayableItem()
		{
			ClearPlayingItems();

			IBaseDomainModel domainModel = _PlayableItemToDomainModelConverter.Convert(CurrentPlayableItem.Value);

			switch (domainModel)
			{
				case IChannel channel:
					_CurrentPlayerDataType = PlayerDataType.Channel;

					//Workaround, make sure that PlayableItem has no Current Progress Media positions
					_LastChannelPlayableItem =
						_DomainModelToPlayableItemConverter.Convert(channel) as ChannelPlayableItem;

					// The handler follows CurrentAiring changes, so the length, title and live
					// position move on when the next program starts.
					_PlayingChannel = channel;
					_PlayingChannel.PropertyChanged += PlayingChannelOnPropertyChanged;

					// A channel is always live at its current airing. Replay availability comes
					// from the channel itself.
					_CastPlayerStateHolder.SetVideoIsLive(true);
					_CastPlayerStateHolder.SetCurrentAiringIsLiveAiring(true);
					_CastPlayerStateHolder.SetReplayEnabled(_PlayingChannel.IsReplayEnabled);

					UpdateLiveChannelCurrentAiringInfo();
					break;

				case IAiring airing:
					_CurrentPlayerDataType = PlayerDataType.Airing;

					_PlayingAiring = airing;

					// Length comes from the schedule. For example, Start 20:00 and End 20:45 give
					// 2,700,000 ms.
					TimeSpan duration = _PlayingAiring.End - _PlayingAiring.Start;
					int runTime = Convert.ToInt32(duration.TotalMilliseconds);

					_CastPlayerStateHolder.SetVideoLength(Convert.ToInt32(runTime));
					_CastPlayerStateHolder.SetVideoIsLive(false);
					// The live-airing flag is left for UpdatePlayingAiringChannelInfo below, which
					// decides it by comparing with the channel's current airing.
					_CastPlayerStateHolder.SetReplayEnabled(_PlayingAiring.Channel.IsReplayEnabled);

					_CastPlayerStateHolder.SetPlayingItem(new CastItem()
					{
						Title = _PlayingAiring.Program?.Title,
						Subtitle = _PlayingAiring.Program?.GetSeasonAndEpisodeInformation(),
						Thumbnail = _PlayingAiring.Program?.ImageUrl?.AbsoluteUri,
						PlayerDataType = PlayerDataType.Airing,
						Id = _PlayingAiring.Id,
					});

					// Lets the live-airing flag flip when the channel moves past or onto this
					// airing.
					_PlayingAiring.Channel.PropertyChanged += PlayingAiringChannelOnPropertyChanged;

					UpdatePlayingAiringChannelInfo();
					break;

				case IRecording recording:
					_CurrentPlayerDataType = PlayerDataType.Recording;

					// Convert.ToInt32 on this long throws an OverflowException for run times above
					// int.MaxValue milliseconds, which is about 24.8 days.
					long recordingRunTime = recording.RuntimeMilliseconds;

					_CastPlayerStateHolder.SetVideoLength(Convert.ToInt32(recordingRunTime));
					_CastPlayerStateHolder.SetVideoIsLive(false);
					_CastPlayerStateHolder.SetCurrentAiringIsLiveAiring(false);
					_CastPlayerStateHolder.SetReplayEnabled(true);

					_CastPlayerStateHolder.SetPlayingItem(new CastItem()
					{
						Title = recording.Airing?.Program?.Title,
						Subtitle = recording.Airing?.Program?.GetSeasonAndEpisodeInformation(),
						Thumbnail = recording.Airing?.Program?.ImageUrl?.AbsoluteUri,
						PlayerDataType = PlayerDataType.Recording,
						Id = recording.Id,
					});

					break;

				case IVODVariant vodVariant:
					// A variant with a series id counts as an episode. Any other variant counts as
					// a movie.
					_CurrentPlayerDataType = vodVariant.SeriesId != null
						? PlayerDataType.Vodepisode
						: PlayerDataType.Vodmovie;

					// Duration is read with .Value, so a variant with no duration throws an
					// InvalidOperationException here, after the data type is set but before any
					// length or metadata is written.
					int vodVariantRunTime = Convert.ToInt32(vodVariant.Duration.Value.TotalMilliseconds);

					_CastPlayerStateHolder.SetVideoLength(Convert.ToInt32(vodVariantRunTime));
					_CastPlayerStateHolder.SetVideoIsLive(false);
					_CastPlayerStateHolder.SetCurrentAiringIsLiveAiring(false);
					_CastPlayerStateHolder.SetReplayEnabled(true);

					_CastPlayerStateHolder.SetPlayingItem(new CastItem()
					{
						Title = vodVariant.Title,
						Subtitle = vodVariant.GroupTitle,
						Thumbnail = vodVariant.Posters?.FirstOrDefault()?.Url?.AbsoluteUri,
						PlayerDataType = _CurrentPlayerDataType,
						Id = vodVariant.Id?.Id,
					});

					break;

				// Same handling as a bare VOD variant, applied to the variant inside the session.
				case IVODVariantStreamingSession vodStreamingSession:
					IVODVariant vodStreamingSessionVodVariant = vodStreamingSession.VODVariant;

					_CurrentPlayerDataType = vodStreamingSessionVodVariant.SeriesId != null
						? PlayerDataType.Vodepisode
						: PlayerDataType.Vodmovie;

					int vodStreamingSessionVodVariantRunTime = Convert.ToInt32(
						vodStreamingSessionVodVariant.Duration.Value.TotalMilliseconds);

					_CastPlayerStateHolder.SetVideoLength(Convert.ToInt32(vodStreamingSessionVodVariantRunTime));
					_CastPlayerStateHolder.SetVideoIsLive(false);
					_CastPlayerStateHolder.SetCurrentAiringIsLiveAiring(false);
					_CastPlayerStateHolder.SetReplayEnabled(true);

					_CastPlayerStateHolder.SetPlayingItem(new CastItem()
					{
						Title = vodStreamingSessionVodVariant.Title,
						Subtitle = vodStreamingSessionVodVariant.GroupTitle,
						Thumbnail = vodStreamingSessionVodVariant.Posters?.FirstOrDefault()?.Url?.AbsoluteUri,
						PlayerDataType = _CurrentPlayerDataType,
						Id = vodStreamingSessionVodVariant.Id?.Id,
					});
					break;
			}
		}

		/// <summary>
		/// Reacts only to CurrentAiring changes on the channel still being tracked. Events from
		/// other properties or from a replaced channel fall through.
		/// </summary>
		private void PlayingChannelOnPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (sender is IChannel channel && channel == _PlayingChannel && e.PropertyName == nameof(IChannel.CurrentAiring))
			{
				UpdateLiveChannelCurrentAiringInfo();
			}
		}

		/// <summary>
		/// Moves the progress handler to the channel's new current airing, so exactly one airing
		/// drives the live position. With no current airing it returns early, leaving the last
		/// length and metadata on screen.
		/// </summary>
		private void UpdateLiveChannelCurrentAiringInfo()
		{
			if (_PlayingChannelCurrentAiring != null)
			{
				_PlayingChannelCurrentAiring.PropertyChanged -= PlayingChannelCurrentAiringOnPropertyChanged;
			}

			_PlayingChannelCurrentAiring = _PlayingChannel?.CurrentAiring;
			if (_PlayingChannelCurrentAiring == null)
			{
				return;
			}

			// The length shown for a live channel is the current program's scheduled span, not a
			// stream length.
			TimeSpan duration = _PlayingChannelCurrentAiring.End - _PlayingChannelCurrentAiring.Start;
			int runTime = Convert.ToInt32(duration.TotalMilliseconds);

			_CastPlayerStateHolder.SetVideoLength(runTime);

			// The title, subtitle and image come from the airing, but the Id is the channel's id,
			// because the item being played is the channel.
			_CastPlayerStateHolder.SetPlayingItem(new CastItem()
			{
				Title = _PlayingChannelCurrentAiring.Program?.Title,
				Subtitle = _PlayingChannelCurrentAiring.Program?.GetSeasonAndEpisodeInformation(),
				Thumbnail = _PlayingChannelCurrentAiring.Program?.ImageUrl?.AbsoluteUri,
				PlayerDataType = PlayerDataType.Channel,
				Id = _PlayingChannel?.Id,
			});

			_PlayingChannelCurrentAiring.PropertyChanged += PlayingChannelCurrentAiringOnPropertyChanged;

			// Sets the live edge right away instead of waiting for the next progress change.
			UpdateLiveChannelPosition();
		}

		private void PlayingChannelCurrentAiringOnPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (sender is IAiring airing && airing == _PlayingChannelCurrentAiring &&
			    e.PropertyName == nameof(IAiring.MinutesProgressed))
			{
				UpdateLiveChannelPosition();
			}
		}

		/// <summary>
		/// Converts the airing's progress into the live-edge position in milliseconds. For example,
		/// 12 minutes becomes 720,000 ms.
		/// </summary>
		private void UpdateLiveChannelPosition()
		{
			if (_PlayingChannelCurrentAiring == null)
			{
				return;
			}

			_CastPlayerStateHolder.SetVideoLivePosition((int) TimeSpan
				.FromMinutes(_PlayingChannelCurrentAiring.MinutesProgressed).TotalMilliseconds);
		}

		/// <summary>
		/// Fires when the channel of the played airing changes its current airing, which can make
		/// the played airing become live or stop being live.
		/// </summary>
		private void PlayingAiringChannelOnPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (sender is IChannel senderChannel && senderChannel == _PlayingAiring?.Channel &&
			    e?.PropertyName == nameof(IChannel.CurrentAiring))
			{
				UpdatePlayingAiringChannelInfo();
			}
		}

		/// <summary>
		/// Decides whether the played airing is the one the channel is airing now. The progress
		/// handler is always detached first and then re-attached only when the airing is live. It
		/// is therefore never attached twice, and it stops once the airing ends.
		/// </summary>
		private void UpdatePlayingAiringChannelInfo()
		{
			IChannel channel = _PlayingAiring?.Channel;
			if (channel == null)
			{
				return;
			}

			_PlayingAiring.PropertyChanged -= PlayingAiringOnPropertyChanged;

			if (_PlayingAiring == channel.CurrentAiring)
			{
				_CastPlayerStateHolder.SetCurrentAiringIsLiveAiring(true);

				_PlayingAiring.PropertyChanged += PlayingAiringOnPropertyChanged;
			}
			else
			{
				_CastPlayerStateHolder.SetCurrentAiringIsLiveAiring(false);
			}
		}

		/// <summary>
		/// The channel comparison is repeated here, so the live position is updated only while this
		/// airing is still the channel's current airing.
		/// </summary>
		private void PlayingAiringOnPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			if (sender is IAiring airing && airing == _PlayingAiring && e.PropertyName == nameof(IAiring.MinutesProgressed))
			{
				if (_PlayingAiring == _PlayingAiring?.Channel.CurrentAiring)
				{
					UpdatePlayingAiringChannelPosition();
				}
			}
		}

		private void UpdatePlayingAiringChannelPosition()
		{
			// A null airing gives a live position of 0.
			_CastPlayerStateHolder.SetVideoLivePosition((int) TimeSpan
				.FromMinutes(_PlayingAiring?.MinutesProgressed ?? 0).TotalMilliseconds);
		}

		#endregion

		#region Actions

		/// <summary>
		/// Returns without doing anything when the device reports Playing and the new item converts
		/// to a domain model equal to the current one. Otherwise it stops the current item without
		/// disconnecting, resets the state, publishes the new item and dispatches by item type.
		/// Items that are not channel, airing or recording items are published but no play command
		/// runs for them.
		/// </summary>
		public virtual async Task Play(IPlayableItem playableItem, IParameters parameters = null)
		{
			//Check if the player is already playing a playableItem == playableItem, and if so let it continue.
			if (playableItem != null && CurrentPlayableItem.Value != null && _LastMediaState == MediaState.Playing)
			{
				IBaseDomainModel currentPlayingDomainModel = _PlayableItemToDomainModelConverter.Convert(CurrentPlayableItem.Value);
				IBaseDomainModel newPlayingDomainModel = _PlayableItemToDomainModelConverter.Convert(playableItem);

				if (currentPlayingDomainModel?.Equals(newPlayingDomainModel) == true)
				{
					return;
				}
			}

			// A failed or refused stop is only logged, never shown, so Play carries on starting
			// the new item.
			await Stop(false).ConfigureAwait(false);
			ClearProgramData();

			_InitialPlayableItem = playableItem;
			_InitialParameters = parameters;
			// Subject notification is synchronous, so UpdateStateForNewPlayableItem has already
			// rebuilt the metadata state when this returns.
			CurrentPlayableItem.OnNext(_InitialPlayableItem);

			// Only channels offer a way back to the live edge.
			_CastPlayerStateHolder.SetIsLivePossible(playableItem is ChannelPlayableItem);
			_CastPlayerStateHolder.SetPlayerState(PlayerState.Initialising);

			switch (playableItem)
			{
				case ChannelPlayableItem channelPlayableItem:
					await PlayChannel(channelPlayableItem).ConfigureAwait(false);
					break;
				case AiringPlayableItem airingPlayableItem:
					await PlayAiring(airingPlayableItem).ConfigureAwait(false);
					break;
				case RecordingPlayableItem recordingPlayableItem:
					await PlayRecording(recordingPlayableItem).ConfigureAwait(false);
					break;
			}
		}

		/// <summary>
		/// Before any Play call, both stored values are null. Play(null) then stops, clears and
		/// publishes null, and no play command runs.
		/// </summary>
		public async Task Play()
		{
			await Play(_InitialPlayableItem, _InitialParameters).ConfigureAwait(false);
		}

		/// <summary>
		/// Shared pattern for all three play methods. A null item raises a fatal generic error. A
		/// refused command raises a generic error and is logged. A missing or unsuccessful result
		/// raises a non-fatal mapped error. Success sets Playing, and exceptions go to
		/// HandleException.
		/// </summary>
		private async Task PlayChannel(ChannelPlayableItem channelPlayableItem)
		{
			if (channelPlayableItem == null)
			{
				_CastPlayerStateHolder.OnFatalErrorReceived(ErrorType.Generic);
				return;
			}

			PlayChannelCommandOptions options = new PlayChannelCommandOptions()
			{
				Player = _Player,
				Channel = channelPlayableItem
			};

			if (!_PlayChannelCommand.CanExecute(options))
			{
				HandleCantExecute(nameof(PlayChannel));
				return;
			}

			try
			{
				IResult result = await _PlayChannelCommand.Execute(options).ConfigureAwait(false);

				// Comparing with true treats a null result the same as an unsuccessful one.
				if (result?.IsSuccessful != true)
				{
					HandleError(result?.Error, nameof(PlayChannel));
					return;
				}

				_CastPlayerStateHolder.SetPlayerState(PlayerState.Playing);
			}
			catch (Exception e)
			{
				HandleException(e, nameof(PlayChannel));
			}
		}

		private async Task PlayAiring(AiringPlayableItem airingPlayableItem)
		{
			if (airingPlayableItem == null)
			{
				_CastPlayerStateHolder.OnFatalErrorReceived(ErrorType.Generic);
				return;
			}

			// Unlike channels, airings are started with ResumePlaying set.
			PlayAiringCommandOptions options = new PlayAiringCommandOptions()
			{
				Player = _Player,
				Airing = airingPlayableItem,
				ResumePlaying = true
			};

			if (!_PlayAiringCommand.CanExecute(options))
			{
				HandleCantExecute(nameof(PlayAiring));
				return;
			}

			try
			{
				IResult result = await _PlayAiringCommand.Execute(options).ConfigureAwait(false);

				if (result?.IsSuccessful != true)
				{
					HandleError(result?.Error, nameof(PlayAiring));
					return;
				}

				_CastPlayerStateHolder.SetPlayerState(PlayerState.Playing);
			}
			catch (Exception e)
			{
				HandleException(e, nameof(PlayAiring));
			}
		}

		private async Task PlayRecording(RecordingPlayableItem recordingPlayableItem)
		{
			if (recordingPlayableItem == null)
			{
				_CastPlayerStateHolder.OnFatalErrorReceived(ErrorType.Generic);
				return;
			}
			
			PlayRecordingCommandOptions options = new PlayRecordingCommandOptions()
			{
				Player = _Player,
				Recording = recordingPlayableItem,
				ResumePlaying = true
			};

			if (!_PlayRecordingCommand.CanExecute(options))
			{
				HandleCantExecute(nameof(PlayRecording));
				return;
			}

			try
			{
				IResult result = await _PlayRecordingCommand.Execute(options).ConfigureAwait(false);

				if (result?.IsSuccessful != true)
				{
					HandleError(result?.Error, nameof(PlayRecording));
					return;
				}

				_CastPlayerStateHolder.SetPlayerState(PlayerState.Playing);
			}
			catch (Exception e)
			{
				HandleException(e, nameof(PlayRecording));
			}
		}

		/// <summary>
		/// The public stop also ends the cast session. Play and GoLive call Stop(false), which
		/// keeps the session open.
		/// </summary>
		public Task Stop()
		{
			return Stop(true);
		}

		/// <summary>
		/// Every failure in this method is logged but never shown to the user.
		/// </summary>
		private async Task Stop(bool disconnect)
		{
			StopPlayingCommandOptions options = new StopPlayingCommandOptions()
			{
				Player = _Player
			};

			if (!_StopPlayingCommand.CanExecute(options))
			{
				HandleCantExecute(nameof(Stop), false);
				return;
			}

			try
			{
				IResult result = await _StopPlayingCommand.Execute(options).ConfigureAwait(false);

				if (result?.IsSuccessful != true)
				{
					HandleError(result?.Error, nameof(Stop), false, false);
					return;
				}

				// When requested, the cast session is disconnected only after a successful stop command.
				if (disconnect)
				{
					await _CastService.Disconnect().ConfigureAwait(false);
				}
			}
			catch (Exception e)
			{
				HandleException(e, nameof(Stop), false, false);
			}
		}

		/// <summary>
		/// allowErrors decides whether a refusal or failure is shown to the user. It is always
		/// logged either way.
		/// </summary>
		public virtual async Task Pause(bool allowErrors)
		{
			PausePlayingCommandOptions options = new PausePlayingCommandOptions()
			{
				Player = _Player,
			};

			if (!_PausePlayingCommand.CanExecute(options))
			{
				HandleCantExecute(nameof(Pause), allowErrors);
				return;
			}

			try
			{
				IResult result = await _PausePlayingCommand.Execute(options).ConfigureAwait(false);

				if (result?.IsSuccessful != true)
				{
					HandleError(result?.Error, nameof(Pause), false, allowErrors);
				}
			}
			catch (Exception e)
			{
				HandleException(e, nameof(Pause), false, allowErrors);
			}
		}

		public virtual async Task Resume()
		{
			// A second call made while a resume command is awaiting returns immediately. Every
			// exit path below clears the flag again.
			if (!_ResumeTaskRunning)
			{
				_ResumeTaskRunning = true;

				ResumePlayingCommandOptions options = new ResumePlayingCommandOptions()
				{
					Player = _Player,
				};

				if (!_ResumePlayingCommand.CanExecute(options))
				{
					_ResumeTaskRunning = false;
					HandleCantExecute(nameof(Resume));
					return;
				}

				try
				{
					IResult result = await _ResumePlayingCommand.Execute(options).ConfigureAwait(false);

					if (result?.IsSuccessful != true)
					{
						HandleError(result?.Error, nameof(Resume), false);
					}

					_ResumeTaskRunning = false;
				}
				catch (Exception e)
				{
					_ResumeTaskRunning = false;
					HandleException(e, nameof(Resume));
				}
			}
		}

		/// <summary>
		/// Takes an absolute target in milliseconds and turns it into a relative seek from a
		/// reference position. For example, a last position of 60,000 and a target of 45,000 give a
		/// 15-second backward seek. For a channel with 20 minutes progressed (1,200,000) and a
		/// target of 600,000, the seek is 10 minutes back from the live edge.
		/// </summary>
		public async Task SeekToPosition(int position)
		{
			// The UI shows the target and a seeking state until both seek commands return. Errors
			// are caught inside them, so the flag is always cleared.
			_CastPlayerStateHolder.SetSeekingPosition(position);
			_CastPlayerStateHolder.SetSeeking(true);

			int sourcePosition = _CurrentPlayerDataType == PlayerDataType.Channel
				? (int) TimeSpan.FromMinutes(_PlayingChannel?.CurrentAiring?.MinutesProgressed ?? 0)
					.TotalMilliseconds
				: _LatestPosition;

			TimeSpan timeSpan = TimeSpan.FromMilliseconds(Math.Abs(sourcePosition - position));

			// When the target equals the reference, the result is a forward seek of zero.
			if (position < sourcePosition)
			{
				await SeekBackward(timeSpan).ConfigureAwait(false);
			}
			else
			{
				await SeekForward(timeSpan).ConfigureAwait(false);
			}

			_CastPlayerStateHolder.SetSeeking(false);
		}

		/// <summary>
		/// A refused command, an unsuccessful or missing result and an exception are all shown as
		/// non-fatal errors.
		/// </summary>
		private async Task SeekBackward(TimeSpan timeSpan)
		{
			SeekBackwardPlayingPositionCommandOptions options = new SeekBackwardPlayingPositionCommandOptions()
			{
				Player = _Player,
				Position = timeSpan
			};

			if (!_SeekBackwardPlayingPositionCommand.CanExecute(options))
			{
				HandleCantExecute(nameof(SeekBackward));
				return;
			}

			try
			{
				IResult result = await _SeekBackwardPlayingPositionCommand.Execute(options).ConfigureAwait(false);

				if (result?.IsSuccessful != true)
				{
					HandleError(result?.Error, nameof(SeekBackward));
				}
			}
			catch (Exception e)
			{
				HandleException(e, nameof(SeekBackward));
			}
		}

		/// <summary>
		/// Mirrors SeekBackward with the forward command.
		/// </summary>
		private async Task SeekForward(TimeSpan timeSpan)
		{
			SeekForwardPlayingPositionCommandOptions options = new SeekForwardPlayingPositionCommandOptions()
			{
				Player = _Player,
				Position = timeSpan
			};

			if (!_SeekForwardPlayingPositionCommand.CanExecute(options))
			{
				HandleCantExecute(nameof(SeekForward));
				return;
			}

			try
			{
				IResult result = await _SeekForwardPlayingPositionCommand.Execute(options).ConfigureAwait(false);

				if (!result.IsSuccessful)
				{
					HandleError(result?.Error, nameof(SeekForward));
				}
			}
			catch (Exception e)
			{
				HandleException(e, nameof(SeekForward));
			}
		}

		/// <summary>
		/// Jumps a channel back to its live edge by restarting the stored channel item. Seeking is
		/// shown during the restart, with the live-edge position as the target.
		/// </summary>
		public async Task GoLive()
		{
			// Despite the name, this value is in milliseconds. For example, 30 minutes progressed
			// gives 1,800,000.
			int minutesProgressed = (int) TimeSpan
				.FromMinutes(_LastChannelPlayableItem.DecoratedObject?.CurrentAiring?.MinutesProgressed ?? 0)
				.TotalMilliseconds;

			_CastPlayerStateHolder.SetSeekingPosition(minutesProgressed);
			_CastPlayerStateHolder.SetSeeking(true);

			await Stop(false).ConfigureAwait(false);
			await Play(_LastChannelPlayableItem).ConfigureAwait(false);

			_CastPlayerStateHolder.SetSeeking(false);
		}

		public async Task VolumeUp()
		{
			// From the default 0.5, this requests 0.55. _CurrentVolume changes only when the
			// device reports the new level back.
			await SetVolume(_CurrentVolume + VolumeStep).ConfigureAwait(false);
		}

		public async Task VolumeDown()
		{
			await SetVolume(_CurrentVolume - VolumeStep).ConfigureAwait(false);
		}

		/// <summary>
		/// Clamps to the 0 to 1 range. For example, 0.98 plus 0.05 is sent as 1, and 0.02 minus
		/// 0.05 is sent as 0.
		/// </summary>
		private async Task SetVolume(double newVolume)
		{
			if (newVolume > 1)
			{
				newVolume = 1;
			}
			else if (newVolume < 0)
			{
				newVolume = 0;
			}

			try
			{
				IResult result = await _Player.SetVolume(newVolume).ConfigureAwait(false);

				if (!result.IsSuccessful)
				{
					// Volume failures are logged only and never shown.
					HandleError(result.Error, nameof(SetVolume), false, false);
				}
			}
			catch (Exception e)
			{
				HandleException(e, nameof(SetVolume), false, false);
			}
		}

		#endregion

		#region Error handling

		/// <summary>
		/// Always logs the refused command. When showError is set, it also shows a non-fatal
		/// generic error.
		/// </summary>
		private void HandleCantExecute(string methodName, bool showError = true)
		{
			if (showError)
			{
				_CastPlayerStateHolder.OnErrorReceived(ErrorType.Generic);
			}

			_ExceptionReportingService.LogCantExecute(ScreenName, methodName);
		}

		/// <summary>
		/// Maps the command's error for display as fatal or non-fatal, but only when showError is
		/// set. Logging happens in every case.
		/// </summary>
		private void HandleError(IError error, string methodName, bool isFatal = false, bool showError = true)
		{
			if (showError)
			{
				if (isFatal)
				{
					_CastPlayerStateHolder.OnFatalErrorReceived(
						ErrorMapper.Map(error));
				}
				else
				{
					_CastPlayerStateHolder.OnErrorReceived(
						ErrorMapper.Map(error));
				}
			}

			_ExceptionReportingService.LogCcError(error, ScreenName, methodName);
		}

		private void HandleException(Exception e, string methodName, bool isFatal = false, bool showError = true)
		{
			// Cancellations are never shown to the user, but they are still logged below like
			// every other exception.
			if (!(e is TaskCanceledException) &&
			    !(e is OperationCanceledException))
			{
				if (showError)
				{
					if (isFatal)
					{
						_CastPlayerStateHolder.OnFatalErrorReceived(
							ExceptionMapper.Map(e));
					}
					else
					{
						_CastPlayerStateHolder.OnErrorReceived(
							ExceptionMapper.Map(e));
					}
				}
			}

			_ExceptionReportingService.LogException(e, ScreenName, methodName);
		}

		#endregion
	}
}
