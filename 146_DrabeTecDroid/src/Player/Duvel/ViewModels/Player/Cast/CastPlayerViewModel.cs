/*
 * Implements the base player view model for casting, where the cast player service drives the view
 * and this class mostly forwards its events. The constructor stores the service through the base
 * setter, which subscribes to its playback-state updates, registers this object as the service's
 * listener and asks the service to restore the video length. Content loading does no work of its
 * own, so LoadContent only applies the base network check. Loaded playable items are converted to
 * domain models and sent to the matching view method, while permission changes for play/pause and
 * seeking are forwarded unchanged.
 */
using Bellelin.Core.Conversion;
using Bellelin.Player.API;
using Bellelin.TV.DomainModel;
using Bellelin.TV.NetworkInformation;
using Bellelin.TV.VODCatalog.API;
using DrabeTec.Droid.Player.Duvel.Attributes;
using DrabeTec.Droid.Player.Duvel.Enums;
using DrabeTec.Droid.Player.Duvel.Interfaces.Services;
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Base;
using DrabeTec.Droid.Services.Cast;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using System;
using System.Threading.Tasks;

namespace DrabeTec.Droid.Player.Duvel.ViewModels.Player.Cast
{
	public class CastPlayerViewModel<TUIPlayer> :
		BasePlayerViewModel<ICastPlayerViewInteractor, TUIPlayer, ICastPlayerService<TUIPlayer>, ICastPlayerServiceEventListener>,
		ICastPlayerViewModel<TUIPlayer>, ICastPlayerServiceEventListener
	{
		private readonly IConverter<IPlayableItem, IBaseDomainModel> _PlayableItemToDomainModelConverter;

		public CastPlayerViewModel(
			ICastPlayerService<TUIPlayer> castPlayerService,
			IExceptionReportingService exceptionReportingService,
			ICastService castService,
			IConverter<IPlayableItem, IBaseDomainModel> playableItemToDomainModelConverter,
			INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider) : base(exceptionReportingService, castService, networkInformationReadOnlyProvider)
		{
			// Assigning through the base setter also subscribes to the service's playback-state
			// updates.
			PlayerService = castPlayerService ?? throw new ArgumentNullException(nameof(castPlayerService));
			_PlayableItemToDomainModelConverter = playableItemToDomainModelConverter ?? throw new ArgumentNullException(nameof(playableItemToDomainModelConverter));
			// Registered after the service is stored, so the service can deliver events back to
			// this object.
			PlayerService.SetPlayerServiceEventListener(this);
			PlayerService.RestoreVideoLength();
		}

		/// <summary>
		/// Returns the same object as PlayerService, typed as the cast service.
		/// </summary>
		protected virtual ICastPlayerService<TUIPlayer> CastPlayerService => PlayerService;

		[AvoidObfuscation]
		protected override string PlayerViewModelName => PlayerViewInteractor.ScreenName;

		#region BasePlayerViewModel<ICastPlayerViewInteractor, TUIPlayer, ICastPlayerService<TUIPlayer>, ICastPlayerServiceEventListener>

		/// <summary>
		/// Returns a finished task, so the base LoadContent only runs its network check for the
		/// cast player.
		/// </summary>
		protected override Task LoadContentAsync(string contentId) => Task.CompletedTask;

		protected override void CheckParentalControl()
		{
			// Not supported for the cast player.
		}

		protected override void UnlockParentalBlock(string pin)
		{
			// Not supported for the cast player.
		}

		protected override void OnConnectedCastDeviceName(string name) => PlayerViewInteractor.OnConnectedCastDevice(name);

		/// <summary>
		/// Overrides the base hooks so that state changes and disconnects go straight to the view;
		/// a disconnect notifies the view instead of reloading content.
		/// </summary>
		protected override void OnNewPlayerState(UIPlayerState uiPlayerState) => PlayerViewInteractor.OnNewPlayerState(uiPlayerState);

		protected override void OnChromeCastDisconnected() => PlayerViewInteractor.OnChromecastDisconnected();

		protected override void OnPlayableItemLoaded(IPlayableItem item) => OnPlayableItemLoadedAsync(item);

		/// <summary>
		/// Despite its name this runs synchronously. The converted model is matched in case order,
		/// so a model implementing more than one listed interface goes to the first match; a
		/// streaming session reports its VODVariant, and any other type or a null result is
		/// ignored.
		/// </summary>
		private void OnPlayableItemLoadedAsync(IPlayableItem item)
		{
			IBaseDomainModel playableItem = _PlayableItemToDomainModelConverter.Convert(item);

			switch (playableItem)
			{
				case IChannel channelInfo:
					PlayerViewInteractor.OnChannelInfo(channelInfo);
					break;

				case IAiring airingInfo:
					PlayerViewInteractor.OnAiringInfo(airingInfo);
					break;

				case IRecording recording:
					PlayerViewInteractor.OnRecordingInfo(recording);
					break;

				case IVODVariant vodVariant:
					PlayerViewInteractor.OnVodVariantInfo(vodVariant);
					break;

				case IVODVariantStreamingSession vodVariantStreamingSession:
					PlayerViewInteractor.OnVodVariantInfo(vodVariantStreamingSession.VODVariant);
					break;
			}
		}

		#endregion BasePlayerViewModel<ICastPlayerViewInteractor, TUIPlayer, ICastPlayerService<TUIPlayer>, ICastPlayerServiceEventListener>

		#region ICastPlayerViewModel<TUIPlayer>

		void ICastPlayerViewModel<TUIPlayer>.DisconnectChromeCast()
		{
			CastPlayerService.DisconnectChromeCast();
		}

		/// <summary>
		/// Refreshes the cast data and then the connected device data, in that order.
		/// </summary>
		void ICastPlayerViewModel<TUIPlayer>.RefreshCastData()
		{
			CastPlayerService.RefreshCastData();
			CastPlayerService.RefreshConnectedDeviceData();
		}

		#endregion ICastPlayerViewModel<TUIPlayer>

		#region ICastPlayerServiceEventListener

		/// <summary>
		/// Each permission event is forwarded through a protected virtual hook so subclasses can
		/// change how the view is told.
		/// </summary>
		void ICastPlayerServiceEventListener.OnIsPlayPauseAllowed(bool isPlayPauseAllowed)
		{
			OnIsPlayPauseAllowed(isPlayPauseAllowed);
		}

		protected virtual void OnIsPlayPauseAllowed(bool isPlayPauseAllowed)
		{
			PlayerViewInteractor.OnPlayPauseAllowedChanged(isPlayPauseAllowed);
		}

		void ICastPlayerServiceEventListener.OnIsSeekBackwardAllowed(bool isSeekBackwardAllowed)
		{
			OnIsSeekBackwardAllowed(isSeekBackwardAllowed);
		}

		protected virtual void OnIsSeekBackwardAllowed(bool isSeekBackwardAllowed)
		{
			PlayerViewInteractor.VelreViaAllowedChanged(isSeekBackwardAllowed);
		}

		void ICastPlayerServiceEventListener.OnIsSeekForwardAllowed(bool isSeekForwardAllowed)
		{
			OnIsSeekForwardAllowed(isSeekForwardAllowed);
		}

		protected virtual void OnIsSeekForwardAllowed(bool isSeekForwardAllowed)
		{
			PlayerViewInteractor.OnFastForwardAllowedChanged(isSeekForwardAllowed);
		}

		#endregion ICastPlayerServiceEventListener
	}
}
