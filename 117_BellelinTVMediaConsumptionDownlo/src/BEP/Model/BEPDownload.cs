/*
 * Tracks one download of media content, either through a media transfer with optional poster and
 * background image transfers, or (second constructor) as target content known without any
 * transfer. The state is worked out on each read: downloaded content first, then the cancel flag,
 * then the media transfer's status. SetDateTimeDownloadCompleted may run only once, and only after
 * the media transfer has completed. It builds the downloaded content from the transfers' target
 * locations, detaches the progress handler and drops the transfer. While the transfer is held, its
 * progress changes are passed on to subscribers of the interface's TransferProgressChanged event.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;

using Bellelin.Core.BLOBTransfer;
using Bellelin.TV.Media;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;
using Bellelin.TV.Model;
using Bellelin.TV.Model.BEP;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Model
{
	internal class BEPDownload : IDownload
	{
		private readonly BEPDownloadIdentifier _Identifier;
		private readonly BEPAccountIdentifier _AccountIdentifier;
		private readonly BEPClientIdentifier _ClientIdentifier;
		/// <summary>
		/// Not readonly because SetDateTimeDownloadCompleted sets it to null; it is also null from
		/// the start when the second constructor is used.
		/// </summary>
		private Transfer<MediaResource, MediaResource> _MediaTransfer;
		private readonly IEnumerable<Transfer<ImageResource, ImageResource>> _PosterTransfers;
		private readonly IEnumerable<Transfer<ImageResource, ImageResource>> _BackgroundImageTransfers;
        private BEPDownloadedMediaContent _DownloadedMediaContent;
        /// <summary>
        /// Set only by the second constructor; it becomes the downloaded content when there is no
        /// media transfer to take a target location from.
        /// </summary>
        private MediaResource _TargetMediaContent;
		/// <summary>
		/// Only SetCancelled sets this, and only while nothing is downloaded; State checks it after
		/// the downloaded content, so a completed download never reads as Cancelled.
		/// </summary>
		private bool _IsCancelled;
		/// <summary>
		/// Backing delegate for the explicitly implemented TransferProgressChanged event.
		/// </summary>
		private PropertyChangedEventHandler _TransferProgressChanged;

		public BEPDownload(
			BEPDownloadIdentifier identifier,
			BEPAccountIdentifier accountIdentifier,
			BEPClientIdentifier clientIdentifier,
			Transfer<MediaResource, MediaResource> mediaTransfer,
			IEnumerable<Transfer<ImageResource, ImageResource>> posterTransfers = null,
			IEnumerable<Transfer<ImageResource, ImageResource>> backgroundImageTransfers = null
			)
		{
			this._Identifier = identifier ?? throw new ArgumentNullException(nameof(identifier));
			this._AccountIdentifier = accountIdentifier ?? throw new ArgumentNullException(nameof(accountIdentifier));
			this._ClientIdentifier = clientIdentifier ?? throw new ArgumentNullException(nameof(clientIdentifier));
			this._MediaTransfer = mediaTransfer ?? throw new ArgumentNullException(nameof(mediaTransfer));
			// Null is allowed; the ?. in SetDateTimeDownloadCompleted then passes null image
			// locations to the downloaded content.
			this._PosterTransfers = posterTransfers;
			this._BackgroundImageTransfers = backgroundImageTransfers;

			// The progress of the media transfer is passed on as TransferProgressChanged until the
			// transfer is dropped on completion.
			this._MediaTransfer.TransferProgress.PropertyChanged += this.OnMediaTransferProgressChanged;
		}

		/// <summary>
		/// No transfer exists here, so no progress handler is attached and State reports Initial
		/// until SetDateTimeDownloadCompleted or SetCancelled is called.
		/// </summary>
		public BEPDownload(
			BEPDownloadIdentifier identifier,
			BEPAccountIdentifier accountIdentifier,
			BEPClientIdentifier clientIdentifier,
			MediaResource targetMediaContent
		)
		{
			this._Identifier = identifier ?? throw new ArgumentNullException(nameof(identifier));
			this._AccountIdentifier = accountIdentifier ?? throw new ArgumentNullException(nameof(accountIdentifier));
			this._ClientIdentifier = clientIdentifier ?? throw new ArgumentNullException(nameof(clientIdentifier));
			this._TargetMediaContent = targetMediaContent ?? throw new ArgumentNullException(nameof(targetMediaContent));
		}

		protected internal BEPAccountIdentifier AccountIdentifier
		{
			get { return this._AccountIdentifier; }
		}

		protected internal BEPClientIdentifier ClientIdentifier
		{
			get { return this._ClientIdentifier; }
		}

		protected Transfer<MediaResource, MediaResource> MediaTransfer
		{
			get { return this._MediaTransfer; }
		}

		protected IEnumerable<Transfer<ImageResource, ImageResource>> PosterTransfers
		{
			get { return this._PosterTransfers; }
		}

		protected IEnumerable<Transfer<ImageResource, ImageResource>> BackgroundImageTransfers
		{
			get { return this._BackgroundImageTransfers; }
		}

		protected BEPDownloadedMediaContent DownloadedMediaContent
		{
			get { return this._DownloadedMediaContent; }
		}

		internal void SetDateTimeDownloadCompleted(DateTime downloadCompletedOn)
		{
			if(this._DownloadedMediaContent != null)
			{
				throw new InvalidOperationException("The download completion date time can only be set once.");
			}

			if(this.MediaTransfer != null)
			{
				// For example, a transfer still Transferring throws here and leaves the download
				// unchanged, so the call can be repeated once the transfer completes.
				if(this.MediaTransfer.TransferProgress.TransferStatus != TransferStatus.Completed)
				{
					throw new InvalidOperationException("The date time can not be set as the media transfer isn't (yet) completed.");
				}
                this._DownloadedMediaContent = new BEPDownloadedMediaContent(
					this._Identifier,
					this.MediaTransfer.TargetLocation,
					downloadCompletedOn,
					this.PosterTransfers?.Select((t) => t.TargetLocation),
					this.BackgroundImageTransfers?.Select((t) => t.TargetLocation)
					);
			}
			else
			{
                // Reached only for a download built by the second constructor, so the target
                // content set there is used, with no image locations.
                this._DownloadedMediaContent = new BEPDownloadedMediaContent(
					this._Identifier,
                    this._TargetMediaContent,
					downloadCompletedOn,
					null,
					null
				);
			}

			// Unsubscribing before dropping the reference ends the relay of progress events and
			// stops the transfer's event from keeping a reference to this download.
			if (this._MediaTransfer != null)
			{
				this._MediaTransfer.TransferProgress.PropertyChanged -= this.OnMediaTransferProgressChanged;
			}
			this._MediaTransfer = null;
		}

		/// <summary>
		/// Marks a download that is removed before it completed; it then stays Cancelled.
		/// </summary>
		internal void SetCancelled()
		{
			if (this._DownloadedMediaContent == null)
			{
				this._IsCancelled = true;
			}
		}

		/// <summary>
		/// Downloaded content wins over everything else; without content and without a media
		/// transfer the download is still Initial. Otherwise the media transfer's status decides:
		/// NotStarted and Paused are Queued, Transferring is Downloading, Completed is Downloaded and
		/// PausedDueToFailure is Timeout.
		/// </summary>
		protected internal DownloadState State
		{
			get
			{
				if (this._DownloadedMediaContent != null)
				{
					return DownloadState.Downloaded;
				}
				if (this._IsCancelled)
				{
					return DownloadState.Cancelled;
				}

				// Null here means the second constructor was used and nothing is downloaded yet;
				// after completion the earlier check already returned.
				var mediaTransfer = this.MediaTransfer;
				if (mediaTransfer == null)
				{
					return DownloadState.Initial;
				}

				var transferStatus = mediaTransfer.TransferProgress.TransferStatus;
				if (transferStatus == TransferStatus.Completed)
				{
					return DownloadState.Downloaded;
				}
				if (transferStatus == TransferStatus.Transferring)
				{
					return DownloadState.Downloading;
				}
				if (transferStatus == TransferStatus.PausedDueToFailure)
				{
					return DownloadState.Timeout;
				}

				// Covers NotStarted, Paused and any other status not matched above.
				return DownloadState.Queued;
			}
		}

		/// <summary>
		/// Success once the media is downloaded, a failure with the transfer's reason when the
		/// transfer was paused due to a failure, and null while the transfer has not ended.
		/// </summary>
		protected internal TransferResult TransferResult
		{
			get
			{
				var state = this.State;
				if (state == DownloadState.Downloaded)
				{
					return TransferResult.Success;
				}
				if (state == DownloadState.Timeout)
				{
					// The failure carries the reason reported by the transfer's progress.
					return new TransferResult(TransferResultState.Failure, this.MediaTransfer?.TransferProgress.FailedReason);
				}

				// Null for the Initial, Queued, Downloading and Cancelled states.
				return null;
			}
		}

		private void OnMediaTransferProgressChanged(object sender, PropertyChangedEventArgs e)
		{
			// Subscribers receive the transfer's progress object as sender, not this download.
			this._TransferProgressChanged?.Invoke(sender, e);
		}

		DownloadState IDownload.State
		{
			get { return this.State; }
		}

		TransferResult IDownload.TransferResult
		{
			get { return this.TransferResult; }
		}

		/// <summary>
		/// Subscriptions stay stored after the transfer is dropped, but they receive no further
		/// events.
		/// </summary>
		event PropertyChangedEventHandler IDownload.TransferProgressChanged
		{
			add { this._TransferProgressChanged += value; }
			remove { this._TransferProgressChanged -= value; }
		}

		DownloadIdentifier IDownload.Identifier
		{
			get { return this._Identifier; }
		}

		Transfer<MediaResource,MediaResource> IDownload.MediaTransfer
		{
			get { return this.MediaTransfer; }
		}

		IEnumerable<Transfer<ImageResource, ImageResource>> IDownload.PosterTransfers
		{
			get { return this.PosterTransfers; }
		}

		IEnumerable<Transfer<ImageResource, ImageResource>> IDownload.BackgroundImageTransfers
		{
			get { return this.BackgroundImageTransfers; }
		}

		DownloadedMediaContent IDownload.DownloadedMediaContent
		{
			get { return this.DownloadedMediaContent; }
		}
	}
}
