/*
 * Presents a VOD download request as a UI DownloadInfo, combining two sources into one
 * DownloadState: the request status from an observable subscription and the transfer status from
 * the media transfer's progress object. Each status update is stored in _LastDownloadRequestStatus
 * and paired with the current transfer status through the shared converter. Byte counts become a
 * completion fraction, and the VOD variant is wrapped as the downloadable item. Dispose removes
 * both property-changed handlers and disposes the status subscription.
 */
using System;
using System.ComponentModel;
using Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg;
using Bellelin.Core.BLOBTransfer;
using Bellelin.Core.Container;
using Bellelin.Core.Observer;
using Bellelin.Core.Serialization;
using Bellelin.TV.Model;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;
using Bellelin.TV.DrabeTec.ViewModels.API.VOD;
using Bellelin.TV.DrabeTec.ViewModels.VOD;
using DrabeTec.Droid.Converters.D2G;

namespace DrabeTec.Droid.Adapters
{
	/// <summary>
	/// Adapter class to map ccvm items to ui items.
	/// </summary>
	public class CCVMVODDownloadRequestToUIDownloadItemAdapter : DownloadInfo, IContainer<IVodDownloadRequest>
	{
		/// <summary>
		/// The progress object currently subscribed to; it is swapped whenever VodDownloadRequest
		/// changes.
		/// </summary>
		private ITransferProgress? _MediaTransferProgress;
		private readonly IVodDownloadRequest _ContainedItem;

		/// <summary>
		/// Holds whatever status the subscription last delivered, or the type's default value
		/// before any has arrived.
		/// </summary>
		private DownloadRequestStatus _LastDownloadRequestStatus;

		/// <summary>
		/// Subscription to the request's status stream; the observer's own lambda also disposes it.
		/// </summary>
		private IDisposable? _DownloadRequestDisposable;

		/// <param name="containedItem"></param>
		/// <param name="vodIdentifierSerializer"></param>
		/// <exception cref="ArgumentNullException"></exception>
		public CCVMVODDownloadRequestToUIDownloadItemAdapter(IVodDownloadRequest containedItem, ISerializer<VodIdentifier, string> vodIdentifierSerializer)
		{
			_ContainedItem = containedItem ?? throw new ArgumentNullException(nameof(containedItem));

			((INotifyPropertyChanged)containedItem).PropertyChanged += DownloadRequestPropertyChanged;

			IDownloadRequest<VodIdentifier, Bellelin.TV.VodService.Api.Model.VodDownloadRequestIdentifier>? downloadRequest = containedItem.VodDownloadRequest;
			if (downloadRequest is not null)
			{
				// Each status the stream pushes goes to DownloadRequestStatusOnNext.
				Observer<DownloadRequestStatus> downloadRequestStatusObserver = new(DownloadRequestStatusOnNext, () => _DownloadRequestDisposable?.Dispose(), null);

				_DownloadRequestDisposable = downloadRequest.Status.Subscribe(downloadRequestStatusObserver);

				_MediaTransferProgress = downloadRequest.Download?.MediaTransfer?.TransferProgress;
				DownloadedMediaContent? downloadedMediaContent = downloadRequest.Download?.DownloadedMediaContent;
				// An active transfer takes precedence; already-downloaded content is treated as
				// Completed only when no progress object exists.
				if (_MediaTransferProgress is not null)
				{
					((INotifyPropertyChanged)_MediaTransferProgress).PropertyChanged += TransferProgressPropertyChanged;
					TransferStatus? transferStatus = _MediaTransferProgress.TransferStatus;
					DownloadState = RequestAndTransferStatusToUIDownloadStateConverter.Instance.Convert(new Tuple<DownloadRequestStatus, TransferStatus?>(_LastDownloadRequestStatus, transferStatus));

					// A percentage is set here only while transferring; other states leave
					// DownloadPercentage at its existing value.
					if (transferStatus == TransferStatus.Transferring)
					{
						DownloadPercentage = CalculateDownloadPercentage(_MediaTransferProgress.NumberOfBytesTransferred, _MediaTransferProgress.TotalNumberOfBytesToTransfer);
					}
				}
				else if (downloadedMediaContent is not null)
				{
					DownloadState = RequestAndTransferStatusToUIDownloadStateConverter.Instance.Convert(new Tuple<DownloadRequestStatus, TransferStatus?>(_LastDownloadRequestStatus, TransferStatus.Completed));
					// One means fully downloaded, because percentages are stored as fractions.
					DownloadPercentage = 1d;
				}

				// The identifier is set only when a download request exists.
				SerializedIdentifier = vodIdentifierSerializer.Serialize(downloadRequest.AssetIdentifier);
			}

			IVODVariant? vodVariant = containedItem.VodVariant;
			if (vodVariant is not null)
			{
				// ValidUntil travels with the variant, and both are rewrapped together when either
				// one changes.
				DownloadableContentItem = new CCVMVodVariantToUiVodAdapter(vodVariant, containedItem.ValidUntil);
			}
		}

		/// <inheritdoc cref="IContainer{T}.ContainedItem"/>
		IVodDownloadRequest IContainer<IVodDownloadRequest>.ContainedItem => _ContainedItem;

		#region Dispose pattern

		/// <inheritdoc cref="IDisposable.Dispose()"/>
		protected override void Dispose(bool disposing)
		{
			((INotifyPropertyChanged)_ContainedItem).PropertyChanged -= DownloadRequestPropertyChanged;
			if (_MediaTransferProgress is not null)
			{
				((INotifyPropertyChanged)_MediaTransferProgress).PropertyChanged -= TransferProgressPropertyChanged;
			}

			// Disposes the status subscription after the handlers are detached.
			_DownloadRequestDisposable?.Dispose();

			base.Dispose(disposing);
		}

		#endregion

		/// <summary>
		/// Returns a fraction rather than a value times 100: 250 of 1000 bytes gives 0.25. A null
		/// count, or a null or zero total, gives 0, so there is never a division by zero.
		/// </summary>
		private static double CalculateDownloadPercentage(ulong? numberOfBytesTransferred, ulong? totalNumberOfBytes)
		{
			if (numberOfBytesTransferred is null || totalNumberOfBytes is null or 0ul)
			{
				return 0;
			}

			double percentage = (double)numberOfBytesTransferred.Value / totalNumberOfBytes.Value;

			return percentage;
		}

		#region Event handlers

		/// <summary>
		/// When the request object itself changes, the handler is moved from the old progress
		/// object to the new one, so only one progress object feeds this adapter at a time.
		/// </summary>
		private void DownloadRequestPropertyChanged(object? sender, PropertyChangedEventArgs e)
		{
			IVodDownloadRequest containedItem = _ContainedItem;

			switch (e.PropertyName)
			{
				case nameof(IVodDownloadRequest.ValidUntil):
				case nameof(IVodDownloadRequest.VodVariant):
					DownloadableContentItem = new CCVMVodVariantToUiVodAdapter(containedItem.VodVariant, containedItem.ValidUntil);
					break;

				case nameof(IVodDownloadRequest.VodDownloadRequest):
					ITransferProgress? newMediaTransferProgress = containedItem.VodDownloadRequest?.Download?.MediaTransfer?.TransferProgress;
					if (_MediaTransferProgress is not null)
					{
						((INotifyPropertyChanged)_MediaTransferProgress).PropertyChanged -= TransferProgressPropertyChanged;
					}

					_MediaTransferProgress = newMediaTransferProgress;
					if (_MediaTransferProgress is not null)
					{
						((INotifyPropertyChanged)_MediaTransferProgress).PropertyChanged += TransferProgressPropertyChanged;
					}

					break;
			}
		}

		/// <summary>
		/// Reads the progress through the contained request rather than from sender, pairing it
		/// with the last known request status.
		/// </summary>
		private void TransferProgressPropertyChanged(object? sender, PropertyChangedEventArgs e)
		{
			ITransferProgress? currentProgress = _ContainedItem.VodDownloadRequest?.Download?.MediaTransfer?.TransferProgress;

			switch (e.PropertyName)
			{
				case nameof(_MediaTransferProgress.TransferStatus):
					TransferStatus? transferStatus = currentProgress?.TransferStatus;
					DownloadState = RequestAndTransferStatusToUIDownloadStateConverter.Instance.Convert(new Tuple<DownloadRequestStatus, TransferStatus?>(_LastDownloadRequestStatus, transferStatus));
					break;

				// Only a change in transferred bytes recomputes the fraction; a change in the
				// total alone does not.
				case nameof(_MediaTransferProgress.NumberOfBytesTransferred):
					DownloadPercentage = CalculateDownloadPercentage(currentProgress?.NumberOfBytesTransferred, currentProgress?.TotalNumberOfBytesToTransfer);
					break;
			}
		}

		/// <summary>
		/// Called for each pushed status; it recomputes DownloadState from that status and the
		/// current transfer status.
		/// </summary>
		private void DownloadRequestStatusOnNext(DownloadRequestStatus downloadRequestStatus)
		{
			_LastDownloadRequestStatus = downloadRequestStatus;

			TransferStatus? transferStatus = _ContainedItem?.VodDownloadRequest?.Download?.MediaTransfer?.TransferProgress?.TransferStatus;

			// Downloaded content overrides any live transfer status with Completed, so a finished
			// download shows as complete.
			if (_ContainedItem?.VodDownloadRequest?.Download?.DownloadedMediaContent is not null)
			{
				transferStatus = TransferStatus.Completed;
			}

			DownloadState = RequestAndTransferStatusToUIDownloadStateConverter.Instance.Convert(new Tuple<DownloadRequestStatus, TransferStatus?>(_LastDownloadRequestStatus, transferStatus));
		}

		#endregion
	}
}
