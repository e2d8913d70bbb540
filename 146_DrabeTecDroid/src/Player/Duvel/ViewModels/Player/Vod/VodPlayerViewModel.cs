/*
 * Drives the VOD player screen: it resolves a content id through the catalog service into one
 * playable variant, optionally fetches parental-control visibility for it, reports the variant to
 * the view interactor and hands it to the player service. It also bridges two download view
 * models, the VOD detail and the download request detail, into the player view. While the view is
 * resumed it listens to their property changes and error collections, forwards download request
 * info and errors to the view, and subscribes to the request's status stream to attach
 * notification metadata. _CurrentVodId is shared with the parental-control paths, which reload the
 * same content. _CCVodDetailLastError, written by the detail error handler, gates what the
 * download request error handler surfaces.
 */
using Android.Runtime;
using System;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Linq;
using System.Threading.Tasks;
using Bellelin.API.VODCatalog;
using Bellelin.Core.BLOBTransfer;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.Core.Observer;
using Bellelin.Core.Serialization;
using Bellelin.TV.BTAIntegration.Model;
using Bellelin.TV.DomainModel;
using Bellelin.TV.DomainModelServices;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;
using Bellelin.TV.Model;
using Bellelin.TV.NetworkInformation;
using Bellelin.TV.DrabeTec.ViewModels.API.Error;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD;
using Bellelin.TV.DrabeTec.ViewModels.VOD;
using Bellelin.TV.VODCatalog.API;
using Bellelin.TV.VodService.Api.Model;
using DrabeTec.Droid.Models.Exceptions;
using DrabeTec.Droid.Player.Duvel.Enums;
using DrabeTec.Droid.Player.Duvel.Interfaces.Services;
using DrabeTec.Droid.Player.Duvel.ViewModels.Player.Base;
using DrabeTec.Droid.Services.Cast;
using DrabeTec.Droid.Services.Notifications;
using DrabeTec.Droid.Services.Reporting;
using DrabeTec.Host.Common.Models.Vod;
using DrabeTec.Host.Common.Services.Reporting.Interfaces;
using IVODVariant = Bellelin.TV.VODCatalog.API.IVODVariant;
using IExceptionReportingService = DrabeTec.Host.Common.Services.Reporting.Interfaces.IExceptionReportingService;
using IDownloadRequest = Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model.IDownloadRequest<Bellelin.TV.Model.VodIdentifier, Bellelin.TV.VodService.Api.Model.VodDownloadRequestIdentifier>;

namespace DrabeTec.Droid.Player.Duvel.ViewModels.Player.Vod
{
	/// <summary>
	/// Player view model for VOD content; the same instance is registered as the player service's
	/// event listener in the constructor.
	/// </summary>
	public sealed class VodPlayerViewModel<TUIPlayer>
			: BasePlayerViewModel<IVodPlayerViewInteractor, TUIPlayer, IVodPlayerService<TUIPlayer>, IPlayerServiceEventListener>,
				  IVodPlayerViewModel<TUIPlayer>
	{
		#region Private Fields

		/// <summary>
		/// Set by LoadContentAsync only after the online and null checks pass; the parental check
		/// and unlock paths reload this id.
		/// </summary>
		private string _CurrentVodId;
		/// <summary>
		/// Last error seen in the detail view model's error list; the download request error
		/// handler reads it, and it is cleared on pause and resume.
		/// </summary>
		private IError _CCVodDetailLastError;
		private readonly IVODDetailViewModel _CCVodDetailViewModel;
		private readonly IVodDownloadRequestDetailViewModel _CCVodDownloadRequestDetailViewModel;
		private readonly IVODCatalogBrowseService _VodService;
		private readonly ISerializer<VodIdentifier, string> _VodIdentifierSerializer;
		private readonly IParentalControlService _ParentalControlService;
		/// <summary>
		/// Rebuilt each time the download request detail exposes a new request; the paired
		/// subscription is disposed on completion, cancel, pause, or when the request disappears.
		/// </summary>
		private Observer<DownloadRequestStatus> _DownloadRequestStatusObserver;
		private IDisposable _DisposableDownloadRequestStatusObserver;

		#endregion

		#region Class Initialization

		public VodPlayerViewModel(
				IVodPlayerService<TUIPlayer> vodPlayerService,
				IVODCatalogBrowseService voDCatalogBrowseService,
				IVodDownloadRequestDetailViewModel vodDownloadRequestDetailViewModel,
				IVODDetailViewModel vodDetailViewModel,
				ISerializer<VodIdentifier, string> vodIdentifierSerializer,
				IParentalControlService parentalControlService,
				IExceptionReportingService exceptionReportingService,
				ICastService castService,
				INetworkInformationReadOnlyProvider networkInformationReadOnlyProvider)
				: base(
						exceptionReportingService,
						castService,
						networkInformationReadOnlyProvider)
		{
			// Assigned before SetPlayerServiceEventListener below, which dereferences it.
			PlayerService = vodPlayerService ?? throw new ArgumentNullException(nameof(vodPlayerService));
			_VodService = voDCatalogBrowseService ?? throw new ArgumentNullException(nameof(voDCatalogBrowseService));
			_CCVodDownloadRequestDetailViewModel = vodDownloadRequestDetailViewModel
																						 ?? throw new ArgumentNullException(nameof(vodDownloadRequestDetailViewModel));
			_CCVodDetailViewModel = vodDetailViewModel
															?? throw new ArgumentNullException(nameof(vodDetailViewModel));
			_VodIdentifierSerializer = vodIdentifierSerializer
																 ?? throw new ArgumentNullException(nameof(vodIdentifierSerializer));
			_ParentalControlService = parentalControlService
																?? throw new ArgumentNullException(nameof(parentalControlService));

			PlayerService.SetPlayerServiceEventListener(this);
		}

		#endregion

		# region IBasePlayerViewModel Implementations

		/// <summary>
		/// Detaches the handlers attached in OnViewResumed, so the detail view models stop raising
		/// into a paused view.
		/// </summary>
		void IBasePlayerViewModel<IVodPlayerViewInteractor, TUIPlayer>.OnViewPaused()
		{
			base.OnViewPaused();

			_CCVodDownloadRequestDetailViewModel.PropertyChanged -= CCVodDownloadRequestDetailViewModelPropertyChanged;
			// Errors is only observed when it implements INotifyCollectionChanged; otherwise there
			// is nothing to detach.
			if(_CCVodDownloadRequestDetailViewModel.Errors is INotifyCollectionChanged downloadRequestDetailErrors)
			{
				downloadRequestDetailErrors.CollectionChanged -=
						CCVodDownloadRequestDetailErrorCollectionChanged;
			}

			_CCVodDetailViewModel.PropertyChanged -= CCVodDetailViewModelPropertyChanged;
			if(_CCVodDetailViewModel.Errors is INotifyCollectionChanged vodDetailErrors)
			{
				vodDetailErrors.CollectionChanged -= CCVodDetailErrorCollectionChanged;
			}
			// Reset so an error from before the pause cannot gate download errors after it.
			_CCVodDetailLastError = null;
		}

		/// <summary>
		/// Attaches the handlers that OnViewPaused removes; each resume must be paired with a
		/// pause, or handlers are added twice.
		/// </summary>
		void IBasePlayerViewModel<IVodPlayerViewInteractor, TUIPlayer>.OnViewResumed()
		{
			base.OnViewResumed();

			_CCVodDownloadRequestDetailViewModel.PropertyChanged += CCVodDownloadRequestDetailViewModelPropertyChanged;
			if(_CCVodDownloadRequestDetailViewModel.Errors is INotifyCollectionChanged downloadRequestDetailErrors)
			{
				downloadRequestDetailErrors.CollectionChanged +=
						CCVodDownloadRequestDetailErrorCollectionChanged;
			}

			_CCVodDetailViewModel.PropertyChanged += CCVodDetailViewModelPropertyChanged;
			if(_CCVodDetailViewModel.Errors is INotifyCollectionChanged vodDetailErrors)
			{
				vodDetailErrors.CollectionChanged += CCVodDetailErrorCollectionChanged;
			}
			_CCVodDetailLastError = null;
		}

		#endregion

		#region Overrides

		/// <summary>
		/// Screen name used as the view-model name in error logs; null when there is no interactor.
		/// </summary>
		protected override string PlayerViewModelName => PlayerViewInteractor?.ScreenName;

		protected override void OnPlayableItemLoaded(Bellelin.Player.API.IPlayableItem item)
		{ }

		protected override void OnConnectedCastDeviceName(string name)
		{ }

		protected override void OnChromeCastDisconnected()
		{ }

		/// <summary>
		/// Fire and forget; the returned task is discarded.
		/// </summary>
		protected override void CheckParentalControl()
		{
			_ = CheckParentalControlActiveAsync();
		}

		protected override void UnlockParentalBlock(string pin)
		{
			_ = UnlockParentalBlockAsync(pin);
		}

		/// <summary>
		/// Each failure path reports a full-screen general error and returns before anything is
		/// handed to the player service.
		/// </summary>
		protected override async Task LoadContentAsync(string contentId)
		{
			// Thumbnail state is set first, so the view shows it even when the method returns
			// early while offline.
			OnNewPlayerState(UIPlayerState.Thumbnail);

			if(!InternetIsAvailable)
			{
				return;
			}

			if(contentId == null)
			{
				HandleError(
						nameof(LoadContentAsync),
						"LoadContentAsync can't execute because contentId is null",
						DisplayError.General,
						DisplayMessageType.FullScreen);

				return;
			}

			// Starts the detail view model load, whose property changes later drive the download
			// request info; its task is not awaited, so it runs alongside the catalog calls below.
			LoadDownloadData(contentId);
			_CurrentVodId = contentId;

			var vodVariantGroupResult = await _VodService.GetVODVariantGroup(new VODVariantId(contentId)).ConfigureAwait(false);
			// A non-null but unsuccessful result is an error.
			if(vodVariantGroupResult != null && !vodVariantGroupResult.IsSuccessful)
			{
				HandleError(
						nameof(LoadContentAsync),
						"GetVODVariantGroup was not successful.",
						DisplayError.General,
						DisplayMessageType.FullScreen);

				return;
			}

			if(vodVariantGroupResult.Result?.Variants == null)
			{
				HandleError(
						nameof(LoadContentAsync),
						"GetVODVariantGroup didn't retrieve any data.",
						DisplayError.General,
						DisplayMessageType.FullScreen);

				return;
			}

			VODMetadataVisibility vodVariantVisibility = null;

			// Only the first variant of the group is fetched and played.
			var firstVodVariant = vodVariantGroupResult.Result?.Variants.FirstOrDefault();
			var vodResult = await _VodService.GetVODVariants(
					new[]
					{
							firstVodVariant
					}).ConfigureAwait(false);

			if(vodResult != null && !vodResult.IsSuccessful)
			{
				HandleError(
						nameof(LoadContentAsync),
						"GetVODVariants was not successful.",
						DisplayError.General,
						DisplayMessageType.FullScreen);

				return;
			}

			var vodVariant = vodResult.Result?.FirstOrDefault();
			if(vodVariant == null)
			{
				HandleError(
						nameof(LoadContentAsync),
						"GetVODVariants didn't retrieve any data.",
						DisplayError.General,
						DisplayMessageType.FullScreen);

				return;
			}

			// Visibility is fetched only when parental control is on; otherwise it stays null and
			// HandleStreamVisibility receives a null ShowStream.
			var isParentalControlEnabled = await _ParentalControlService.GetStatus().ConfigureAwait(false);
			if(isParentalControlEnabled)
			{
				vodVariantVisibility = await LoadVodVariantsVisibility(vodVariant).ConfigureAwait(false);
			}

			// The view gets the variant wrapped with its id and visibility before playback is set
			// up.
			PlayerViewInteractor?.OnVodLoaded(
					new VODVariantExtended(vodVariant, vodVariant.Id, vodVariantVisibility));

			HandleStreamVisibility(
					vodVariantVisibility?.ShowStream,
					nameof(LoadContentAsync),
					"GetVODVariantGroup");

			// Playback is handed to the player service last, after the view has been notified.
			await PlayerService.SetItemToPlay(vodVariant).ConfigureAwait(false);
		}

		/// <summary>
		/// Ends the download status subscription and clears the last detail error when the view
		/// pauses.
		/// </summary>
		public override void OnViewPaused()
		{
			_DisposableDownloadRequestStatusObserver?.Dispose();
			_CCVodDetailLastError = null;
			base.OnViewPaused();
		}

		#endregion

		#region Private Methods

		/// <summary>
		/// Id is set before LoadData so the load targets this content.
		/// </summary>
		private async Task LoadDownloadData(string contentId)
		{
			_CCVodDetailViewModel.Id = contentId;
			await _CCVodDetailViewModel.LoadData().ConfigureAwait(false);
		}

		private Task<VODMetadataVisibility> LoadVodVariantsVisibility(IVODVariant vodVariant)
		{
			return _ParentalControlService.GetMetadataVisibilityForVODVariant(vodVariant);
		}

		/// <summary>
		/// When parental control is active, reloads the current content so that visibility is
		/// fetched again.
		/// </summary>
		private async Task CheckParentalControlActiveAsync()
		{
			var status = await _ParentalControlService.GetStatus().ConfigureAwait(false);

			if(status)
			{
				await LoadContentAsync(_CurrentVodId).ConfigureAwait(false);
			}
		}

		/// <summary>
		/// Tries to disable parental control with the PIN and reloads on success; the interactor is
		/// told the outcome whether or not it succeeded.
		/// </summary>
		private async Task UnlockParentalBlockAsync(string pin)
		{
			var success = await _ParentalControlService.Disable(pin).ConfigureAwait(false);

			if(success)
			{
				await LoadContentAsync(_CurrentVodId).ConfigureAwait(false);
			}

			((IBasePlayerViewInteractor)PlayerViewInteractor)?.OnParentalUnlockCompleted(success);
		}

		#endregion

		#region DownloadError

		/// <summary>
		/// Download request errors get their type and reason appended, are mapped to a display
		/// error, logged and shown to the view. Exception errors get their message appended and are
		/// logged with a breadcrumb but not shown. Any other error goes to HandleError with
		/// DisplayError.General.
		/// </summary>
		private void HandleDownloadError(
				string methodCall,
				string debugString,
				IError error,
				DisplayMessageType? displayMessageType = default)
		{
			var displayError = DisplayError.General;

			switch(error)
			{
				case IError<DownloadRequestError> downloadRequestError:
					// The failed error takes precedence over the rejected one; for example, with
					// only a rejected error present, the text appended is " + <rejected type>:
					// <rejected reason name>".
					debugString += $" + {downloadRequestError.ErrorInfo.FailedError?.GetType() ?? downloadRequestError.ErrorInfo.RejectedError?.GetType()}: " +
												 $"{downloadRequestError.ErrorInfo.FailedError?.Reason?.Name ?? downloadRequestError.ErrorInfo.RejectedError?.Reason?.Name}";
					displayError = ViewModelErrorToDisplayErrorMapper.Map(downloadRequestError);
					ExceptionReportingService.LogViewModelError(
							downloadRequestError,
							PlayerViewModelName,
							methodCall,
							debugString);

					PlayerViewInteractor.OnDownloadRequestError(downloadRequestError, displayError);

					break;
				case IError<Exception> exception:
					debugString += $" + {exception.ErrorInfo.Message}";
					ExceptionReportingService.LeaveBreadcrumb($"Inner exception source: {exception.ErrorInfo.InnerException?.Source}");
					ExceptionReportingService.LogViewModelError(
							exception,
							PlayerViewModelName,
							methodCall,
							debugString);
					break;
				default:
					HandleError(methodCall, debugString, displayError, displayMessageType);
					break;
			}
		}

		#endregion

		#region Events

		/// <summary>
		/// Reacts only to DownloadRequest changes on the download request detail view model.
		/// </summary>
		private void CCVodDownloadRequestDetailViewModelPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
		{
			if(eventArgs.PropertyName == nameof(IVodDownloadRequestDetailViewModel.DownloadRequest))
			{
				// With no request there is nothing to observe, so the old status subscription is
				// ended and the view is not told.
				if(_CCVodDownloadRequestDetailViewModel.DownloadRequest?.VodDownloadRequest is not { } vodDownloadRequest)
				{
					_DisposableDownloadRequestStatusObserver?.Dispose();
					return;
				}

				PlayerViewInteractor.OnDownloadRequestInfoLoaded(vodDownloadRequest);

				// Reacts only to the Accepted status, and then only when the download has no local
				// content and the transfer has an identifier. In that case it registers
				// notification metadata: transfer id, request id, serialized asset id, title and
				// first background image URL.
				_DownloadRequestStatusObserver = new Observer<DownloadRequestStatus>(
						onNext: status =>
						{
							if(status != DownloadRequestStatus.Accepted)
							{
								return;
							}

							// Reads the request current at the time the status arrives, not the
							// one captured at subscription.
							var currentDownloadRequest = _CCVodDownloadRequestDetailViewModel.DownloadRequest.VodDownloadRequest;

							if(currentDownloadRequest.Download is not { } download)
							{
								return;
							}

							if(download.DownloadedMediaContent is not null)
							{
								// The file to download has been found in our assets -> no need to show download notification
								return;
							}

							if(download.MediaTransfer?.Identifier is not { } transferIdentifier)
							{
								return;
							}

							var detail = _CCVodDetailViewModel.VOD.MainVODVariant;
							PxNotificationManager.Instance.AddVodMetaDataToTransfer(
									transferIdentifier,
									new DownloadNotificationContext(
											transferIdentifier,
											currentDownloadRequest.Identifier,
											_VodIdentifierSerializer.Serialize(currentDownloadRequest.AssetIdentifier),
											detail.Title,
											detail.BackgroundImages?.FirstOrDefault()?.ImageUrl?.AbsoluteUri));
						},
						onCompleted: OnDownloadRequestStatusObserved,
						onError: _ => { });

				// The previous subscription is disposed before the new one is stored, so only one
				// status stream is observed at a time.
				_DisposableDownloadRequestStatusObserver?.Dispose();
				_DisposableDownloadRequestStatusObserver =
						vodDownloadRequest.Status.Subscribe(_DownloadRequestStatusObserver);
			}
		}

		/// <summary>
		/// Completion of the status stream ends its subscription.
		/// </summary>
		private void OnDownloadRequestStatusObserved()
		{
			_DisposableDownloadRequestStatusObserver?.Dispose();
		}

		/// <summary>
		/// An empty list is ignored. Otherwise a failure notification is raised when a media
		/// transfer exists, and the last error is passed to HandleDownloadError only in the case
		/// described below.
		/// </summary>
		private void CCVodDownloadRequestDetailErrorCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			var errors = _CCVodDownloadRequestDetailViewModel.Errors;
			if(errors.Count == 0)
			{
				return;
			}

			var mediaTransfer = _CCVodDownloadRequestDetailViewModel.DownloadRequest?.VodDownloadRequest?.Download?.MediaTransfer;
			if(mediaTransfer != null)
			{
				PxNotificationManager.Instance.NotifyDownloadFailure(
						Android.App.Application.Context,
						PxNotificationManager.DetermineNotificationId(mediaTransfer.Identifier));
			}

			var lastError = errors.Last();

			var eventIsFromViewModelStart = false;

			// Example: if the last detail error was a download request error with a RejectedError,
			// the flag becomes true; with only a FailedError, or with no detail error, it stays
			// false.
			if(_CCVodDetailLastError is IError<DownloadRequestError> viewModelError)
			{
				eventIsFromViewModelStart = viewModelError.ErrorInfo.RejectedError != null;
			}

			if(eventIsFromViewModelStart)
			{
				HandleDownloadError(
						nameof(CCVodDownloadRequestDetailErrorCollectionChanged),
						"List of errors for the download request detail ViewModel received a new member with: ",
						lastError);
			}
		}

		/// <summary>
		/// Records the newest detail error and routes it through HandleDownloadError; an empty list
		/// does nothing.
		/// </summary>
		private void CCVodDetailErrorCollectionChanged(object sender, NotifyCollectionChangedEventArgs e)
		{
			var viewModel = _CCVodDetailViewModel;
			var lastError = viewModel.Errors.LastOrDefault();

			if(lastError == null)
			{
				return;
			}

			// Stored before handling, so the download request error handler sees it when that list
			// changes next.
			_CCVodDetailLastError = lastError;

			HandleDownloadError(
					nameof(CCVodDetailErrorCollectionChanged),
					"List of errors for the download request detail ViewModel received a new member with ",
					lastError);
		}

		/// <summary>
		/// Tracks DownloadRequestIdentifier on the detail view model: null tells the view the
		/// download info is gone. Otherwise the download request detail is loaded for that
		/// identifier, unless the detail already holds a download request error.
		/// </summary>
		private void CCVodDetailViewModelPropertyChanged(object sender, PropertyChangedEventArgs eventArgs)
		{
			if(eventArgs.PropertyName == nameof(IVODDetailViewModel.DownloadRequestIdentifier))
			{
				var downloadRequestIdentifier = _CCVodDetailViewModel.DownloadRequestIdentifier;
				if(downloadRequestIdentifier == null)
				{
					PlayerViewInteractor?.OnDownloadRequestInfoRemoved();
					return;
				}

				if(!_CCVodDetailViewModel.Errors.Any(e => e is IError<DownloadRequestError>))
				{
					_CCVodDownloadRequestDetailViewModel.DownloadRequestIdentifier = downloadRequestIdentifier;
					// Fire and forget; the load's completion arrives through the DownloadRequest
					// property change.
					_ = _CCVodDownloadRequestDetailViewModel.LoadData();
				}
			}
		}

		/// <summary>
		/// Does nothing when the command is missing or cannot execute.
		/// </summary>
		private async Task RequestStartDownload()
		{
			var viewModel = _CCVodDetailViewModel;
			var command = viewModel.RequestDownloadCommand;

			if(command != null && command.CanExecute)
			{
				await command.Execute().ConfigureAwait(false);
			}
		}

		/// <summary>
		/// Throws CannotExecuteException when removal is not allowed; the status subscription ends
		/// only when the command returns no error.
		/// </summary>
		private async Task RequestCancelDownload()
		{
			var command = _CCVodDownloadRequestDetailViewModel.RemoveDownloadRequestCommand;

			if(command.CanExecute)
			{
				var error = await command.Execute().ConfigureAwait(false);
				if(error == null)
				{
					_DisposableDownloadRequestStatusObserver?.Dispose();
				}
			}
			else
			{
				throw new CannotExecuteException();
			}
		}

		private Task RequestDeleteDownload()
		{
			return Task.CompletedTask;
		}

		/// <summary>
		/// The interface members forward to the private implementations above.
		/// </summary>
		Task IVodPlayerViewModel<TUIPlayer>.RequestStartDownload()
		{
			return RequestStartDownload();
		}

		Task IVodPlayerViewModel<TUIPlayer>.RequestCancelDownload()
		{
			return RequestCancelDownload();
		}

		Task IVodPlayerViewModel<TUIPlayer>.RequestDeleteDownload()
		{
			return RequestDeleteDownload();
		}

		#endregion
	}
}
