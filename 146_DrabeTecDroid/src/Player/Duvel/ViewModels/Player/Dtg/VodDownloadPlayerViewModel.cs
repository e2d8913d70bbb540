/*
 * Plays a downloaded VOD title from a content id string through a chain of property-change events.
 * LoadContentAsync turns the id into a VodIdentifier and loads the VOD detail view model. When
 * that model reports a download request identifier, the handler passes it on to the download
 * request detail view model. When that second model reports its DownloadRequest, the request and
 * the title's main variant go to the view interactor and the player service. Both handlers are
 * attached in OnViewResumed and detached in OnViewPaused, so the chain only moves forward while
 * the view is resumed. Cancel and delete run the same removal command and then dispose the request
 * model.
 */
using System;
using System.ComponentModel;
using System.Threading.Tasks;
using Bellelin.Core.Serialization;
using Bellelin.Player.API;
using Bellelin.TV.DomainModel;
using Bellelin.TV.NetworkInformation;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD;
using Bellelin.TV.DrabeTec.ViewModels.VOD;
using DrabeTec.Droid.Enums;
using DrabeTec.Droid.Player.Duvel.Enums;
using DrabeTec.Droid.Player.Duvel.Interfaces.Services;
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Base;
using DrabeTec.Droid.Services.Cast;
using DrabeTec.Host.Common.Services.ParentalControl.Interfaces;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;

using Bellelin.TV.VodService.Api.Model;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.TV.Model;

namespace DrabeTec.Droid.Player.Duvel.ViewModels.Player.Dtg
{
	public sealed class VodDownloadPlayerViewModel<TUIPlayer> : BasePlayerViewModel<IDownloadPlayerViewInteractor, TUIPlayer, IDownloadPlayerService<TUIPlayer>, IDownloadPlayerServiceEventListener>, IDownloadPlayerViewModel<TUIPlayer>, IDownloadPlayerServiceEventListener
	{
		/// <summary>
		/// Last id given to LoadContentAsync; UnlockParentalBlockAsync loads it again after a
		/// successful PIN entry.
		/// </summary>
		private string _CurrentContentId;
		/// <summary>
		/// Main variant of the loaded VOD, filled in by the detail handler and sent along with the
		/// download request; it stays null until the detail model exposes a VOD.
		/// </summary>
		private IVODVariant _CurrentContent;

		private readonly ISerializer<VodIdentifier, string> _VodIdentifierSerializer;
		private readonly IVODDetailViewModel CCVodDetailViewModel;
		private readonly IVodDownloadRequestDetailViewModel CCVodDownloadRequestDetailViewModel;
		private readonly IParentalControlManagingService ParentalControlManagingService;

		/// <summary>
		/// Reports to the base player that this player does not need a network connection.
		/// </summary>
		protected override bool RequiresInternet => false;

		public VodDownloadPlayerViewModel(
			IDownloadPlayerService<TUIPlayer> downloadPlayerService,
			ISerializer<VodIdentifier, string> vodIdentifierSerializer,
			IVodDownloadRequestDetailViewModel vodDownloadRequestDetailViewModel,
			IVODDetailViewModel vodDetailViewModel,
			IParentalControlManagingService parentalControlManagingService,
			IExceptionReportingService exceptionReportingService,
			ICastService castService,
			INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider)
			: base(exceptionReportingService, castService, networkInformationReadOnlyProvider)
		{

			PlayerService = downloadPlayerService ?? throw new ArgumentNullException(nameof(downloadPlayerService));
			_VodIdentifierSerializer = vodIdentifierSerializer ?? throw new ArgumentNullException(nameof(vodIdentifierSerializer));
			CCVodDownloadRequestDetailViewModel = vodDownloadRequestDetailViewModel ?? throw new ArgumentNullException(nameof(vodDownloadRequestDetailViewModel));
			CCVodDetailViewModel = vodDetailViewModel ?? throw new ArgumentNullException(nameof(vodDetailViewModel));
			ParentalControlManagingService = parentalControlManagingService ?? throw new ArgumentNullException(nameof(parentalControlManagingService));

			// The view model registers itself because it implements the player service's event
			// listener interface.
			PlayerService.SetPlayerServiceEventListener(this);
		}

        void IBasePlayerViewModel<IDownloadPlayerViewInteractor, TUIPlayer>.OnViewPaused()
        {
			// Removing a handler that was never attached does nothing, so a pause without an
			// earlier resume does not throw.
			CCVodDownloadRequestDetailViewModel.PropertyChanged -= this.CCVodDownloadRequestDetailViewModelPropertyChanged;
			CCVodDetailViewModel.PropertyChanged -= CCVodDetailViewModelPropertyChanged;
        }

        void IBasePlayerViewModel<IDownloadPlayerViewInteractor, TUIPlayer>.OnViewResumed()
        {
            // Every step after LoadData reaches the player service through these two handlers;
            // property changes raised while they are detached are lost.
            CCVodDownloadRequestDetailViewModel.PropertyChanged += this.CCVodDownloadRequestDetailViewModelPropertyChanged;
            CCVodDetailViewModel.PropertyChanged += CCVodDetailViewModelPropertyChanged;
        }

        protected override string PlayerViewModelName => PlayerViewInteractor?.ScreenName;

		protected override async Task LoadContentAsync(string contentId)
		{

			// The thumbnail state is shown even when contentId is null and the error follows at
			// once.
			OnNewPlayerState(UIPlayerState.Thumbnail);
			var funName = nameof(LoadContentAsync);

			if (contentId == null)
			{
				HandleError(funName, $"{nameof(LoadContentAsync)} can't execute because contentId is null", DisplayError.ItemNotFound, DisplayMessageType.FullScreen);
				return;
			}

			_CurrentContentId = contentId;

			if (_CurrentContentId.Equals(contentId) == false)
			{
				return;
			}

			// Only the detail load is awaited here; the download request arrives later through
			// CCVodDetailViewModelPropertyChanged.
			await LoadDownloadData(contentId).ConfigureAwait(false);

			HandleStreamVisibility(true, funName, $"No service invoked yet");
		}

		/// <summary>
		/// Has no effect for this player.
		/// </summary>
		protected override void OnPlayableItemLoaded(IPlayableItem item)
		{

		}

		/// <summary>
		/// Has no effect for this player.
		/// </summary>
		protected override void OnConnectedCastDeviceName(string name)
		{

		}

		Task IDownloadPlayerViewModel<TUIPlayer>.RequestCancelDownload() => RequestCancelDownload();

		/// <summary>
		/// Throws when the removal command cannot run, but reports a failed run as a toast. After a
		/// failure, the subscription and the request model stay in place, so the command can be
		/// tried again.
		/// </summary>
		private async Task RequestCancelDownload()
		{
			var deleteCommand = CCVodDownloadRequestDetailViewModel.RemoveDownloadRequestCommand;

			if (deleteCommand.CanExecute == false)
			{
				throw new Droid.Models.Exceptions.CannotExecuteException();
			}

			var error = await deleteCommand.Execute().ConfigureAwait(false);

			if (error != null)
			{
				HandleError(nameof(RequestCancelDownload), $"Couldn't execute {nameof(CCVodDownloadRequestDetailViewModel)}.{nameof(CCVodDownloadRequestDetailViewModel.RemoveDownloadRequestCommand)}", DisplayError.General, DisplayMessageType.Toast);
				return;
			}

			// The view is told first, then the handler is detached and the request model is
			// disposed, so no later DownloadRequest change reaches this view model.
			await PlayerViewInteractor.OnDownloadDeleted().ConfigureAwait(false);
			CCVodDownloadRequestDetailViewModel.PropertyChanged -= this.CCVodDownloadRequestDetailViewModelPropertyChanged;
			(CCVodDownloadRequestDetailViewModel as IDisposable)?.Dispose();
		}

		Task IDownloadPlayerViewModel<TUIPlayer>.RequestDeleteDownload() => RequestDeleteDownload();

		/// <summary>
		/// Same sequence as RequestCancelDownload, using the same removal command.
		/// </summary>
		private async Task RequestDeleteDownload()
		{
			var deleteCommand = CCVodDownloadRequestDetailViewModel.RemoveDownloadRequestCommand;

			if (deleteCommand.CanExecute == false)
			{
				throw new Droid.Models.Exceptions.CannotExecuteException();
			}

			var error = await deleteCommand.Execute().ConfigureAwait(false);

			if (error != null)
			{
				HandleError(nameof(RequestDeleteDownload), $"Couldn't execute {nameof(CCVodDownloadRequestDetailViewModel)}.{nameof(CCVodDownloadRequestDetailViewModel.RemoveDownloadRequestCommand)}", DisplayError.General, DisplayMessageType.Toast);
				return;
			}

			PlayerViewInteractor.OnDownloadDeleted();
			CCVodDownloadRequestDetailViewModel.PropertyChanged -= this.CCVodDownloadRequestDetailViewModelPropertyChanged;
			(CCVodDownloadRequestDetailViewModel as IDisposable)?.Dispose();
		}

		private async Task LoadDownloadData(string contentId)
		{
			// The identifier must be set before LoadData so the detail model loads the requested
			// title.
			CCVodDetailViewModel.VodIdentifier = _VodIdentifierSerializer.Deserialize(contentId);
			await CCVodDetailViewModel.LoadData().ConfigureAwait(false);
		}

		protected override void CheckParentalControl()
		{
			CheckParentalControlActiveAsync();
		}

		private Task CheckParentalControlActiveAsync()
		{
			return Task.CompletedTask;
		}

		protected override void UnlockParentalBlock(string pin)
		{
			// Starts the unlock without awaiting it; the outcome reaches the view through
			// OnParentalUnlockCompleted.
			UnlockParentalBlockAsync(pin);
		}

		private async Task UnlockParentalBlockAsync(string pin)
		{
			// On success the last content id is loaded again before the view hears the result. On
			// failure the view is only told false.
			var success = await ParentalControlManagingService.DisableParentalControlTemporarilyIfNeeded(pin).ConfigureAwait(false);
			if (success)
			{
				await LoadContentAsync(_CurrentContentId).ConfigureAwait(false);
			}

			PlayerViewInteractor?.OnParentalUnlockCompleted(success);
		}

		private void CCVodDownloadRequestDetailViewModelPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
		{
			// Only DownloadRequest changes matter here, and a null request is ignored.
			if (eventArgs.PropertyName == nameof(IVodDownloadRequestDetailViewModel.DownloadRequest))
			{

				var downloadRequest = CCVodDownloadRequestDetailViewModel.DownloadRequest;

				if(downloadRequest != null)
				{
                    PlayerViewInteractor.OnDownloadRequestInfoLoaded(downloadRequest, _CurrentContent);
                    // The returned task is discarded so the event handler does not wait for the
                    // player service.
                    _ = PlayerService.SetDownloadRequestAndVodVariant(downloadRequest, _CurrentContent);
				}
			}
		}
		
		private void CCVodDetailViewModelPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
		{
			switch (eventArgs.PropertyName)
			{
				case nameof(IVODDetailViewModel.DownloadRequestIdentifier):
					var identifier = CCVodDetailViewModel.DownloadRequestIdentifier;
					if (identifier != null)
					{
						// The detail view model finds the request while it is raising VOD, before this handler hears
						// of VOD, so the loaded title is taken here for the request handler below.
						_CurrentContent = CCVodDetailViewModel.VOD?.MainVODVariant;
						// LoadData is not awaited; its result comes back as a DownloadRequest
						// property change.
						CCVodDownloadRequestDetailViewModel.DownloadRequestIdentifier = identifier;
						CCVodDownloadRequestDetailViewModel.LoadData();
					}
					break;
				case nameof(IVODDetailViewModel.VOD):
					// Keeps _CurrentContent in step whenever the detail model replaces its VOD.
					_CurrentContent = CCVodDetailViewModel.VOD.MainVODVariant;
					break;
			}
		}
	}
}
