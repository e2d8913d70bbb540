/*
 * Tracks one download request for an asset and drives its status through a one-way lifecycle. The
 * request starts Pending and moves once to a final status, after which the status stream is
 * completed. A separate error stream carries at most one DownloadRequestError. The internal
 * accept, cancel, mark-for-deletion and error methods all change status through SetStatus.
 * Subscribers follow progress through the Status and Error observables, which the explicit
 * interface members expose.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using Bellelin.Core.ObserverPattern;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;
using Bellelin.TV.Media;
using Bellelin.TV.Model;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.Model
{
	public abstract class BaseDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier> :
		IDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier>
	{
		/// <summary>
		/// True once a non-Pending status is reached; from then on an invalid transition throws
		/// instead of being pushed onto the status stream.
		/// </summary>
		private bool _IsStatusStateFinal;
		private bool _IsErrorStateFinal;
		private DownloadRequestError _CurrentError;
		private readonly Observable<DownloadRequestStatus> _ObservableStatus =
			new Observable<DownloadRequestStatus>(Observable<DownloadRequestStatus>.OnSubscribeBehavior
				.PushLatestEvent);
		private DownloadRequestStatus _CurrentStatus = DownloadRequestStatus.Pending;
		private readonly Observable<DownloadRequestError> _ObservableError =
			new Observable<DownloadRequestError>(Observable<DownloadRequestError>.OnSubscribeBehavior
				.PushLatestEvent);

		public BaseDownloadRequest(
			TAssetIdentifier assetIdentifier,
			TDownloadRequestIdentifier downloadRequestIdentifier,
			AccountIdentifier accountIdentifier,
			ClientIdentifier clientIdentifier,
			IReadOnlyList<VideoStreamingConfiguration> videoStreamingConfigurations,
			DirectoryInfo       baseDownloadLocation)
		{
			if (assetIdentifier == null) throw new ArgumentNullException(nameof(assetIdentifier));
			AssetIdentifier = assetIdentifier;

			if (downloadRequestIdentifier == null) throw new ArgumentNullException(nameof(downloadRequestIdentifier));
			Identifier = downloadRequestIdentifier;

			AccountIdentifier  = accountIdentifier ?? throw new ArgumentNullException(nameof(accountIdentifier));
			ClientIdentifier   = clientIdentifier ?? throw new ArgumentNullException(nameof(clientIdentifier));
			if (videoStreamingConfigurations == null) throw new ArgumentNullException(nameof(videoStreamingConfigurations));
			if (videoStreamingConfigurations.Any() == false) throw new ArgumentException("At least 1 VideoStreamingConfiguration is required.", nameof(videoStreamingConfigurations));
			VideoStreamingConfigurations = videoStreamingConfigurations;
			BaseDownloadLocation = baseDownloadLocation ?? throw new ArgumentNullException(nameof(baseDownloadLocation));

			// Pushed directly because SetStatus would ignore Pending as unchanged from the initial
			// value of _CurrentStatus.
			_ObservableStatus.PushNext(DownloadRequestStatus.Pending);
		}

		protected internal AccountIdentifier AccountIdentifier { get; }
		protected internal ClientIdentifier ClientIdentifier { get; }
		protected internal TAssetIdentifier AssetIdentifier { get; }
		protected internal TDownloadRequestIdentifier Identifier { get; }
		protected internal IObservable<DownloadRequestStatus> Status => _ObservableStatus;
		protected internal IObservable<DownloadRequestError> Error => _ObservableError;
		/// <summary>
		/// Null until AcceptDownloadRequestAndSetDownload stores a download. The setter is private,
		/// while derived types may override the getter.
		/// </summary>
		protected internal virtual IDownload Download { get; private set; }
		protected internal IReadOnlyList<VideoStreamingConfiguration> VideoStreamingConfigurations { get; }
		protected internal DirectoryInfo BaseDownloadLocation { get; }

		internal bool IsMarkedForDeletion { get; private set; }

		/// <summary>
		/// Only a still-Pending request is cancelled here. Requests in later states keep their
		/// status and rely on the flag, which AcceptDownloadRequestAndSetDownload reads.
		/// </summary>
		internal void MarkForDeletion()
		{
			IsMarkedForDeletion = true;
			if (_CurrentStatus == DownloadRequestStatus.Pending)
			{
				CancelDownloadRequest();
			}
		}

		/// <summary>
		/// From Pending this finalises the request. A second cancel is ignored as unchanged, while
		/// cancelling after Accepted, Failed or Rejected throws.
		/// </summary>
		internal void CancelDownloadRequest()
		{
			SetStatus(DownloadRequestStatus.CancelledByUser);
		}

		internal void AcceptDownloadRequestAndSetDownload(IDownload download)
		{
			Download = download ?? throw new ArgumentNullException(nameof(download));
			// The download is stored either way. A request marked while Pending is already
			// CancelledByUser, and SetStatus(Accepted) would then throw since that status is
			// final.
			if (IsMarkedForDeletion == false)
			{
				SetStatus(DownloadRequestStatus.Accepted);
			}
		}

		internal void SetDownloadRequestError(DownloadRequestError error, bool setStatus = true)
		{
			// Checked before the null check, so every second call throws
			// InvalidOperationException, even with a null error.
			if (_IsErrorStateFinal)
			{
				throw new InvalidOperationException("Cannot perform transition as this error was already set before.");
			}

			if (error == null)
			{
				throw new ArgumentNullException(nameof(error));
			}

			_ObservableError.PushNext(error);
			_CurrentError = error;
			_ObservableError.PushCompleted();
			_IsErrorStateFinal = true;
			
			// Status follows the error only while Pending: a non-null FailedError gives Failed,
			// otherwise Rejected. An accepted or cancelled request keeps its status but still
			// records the error.
			if (setStatus && _CurrentStatus == DownloadRequestStatus.Pending)
			{
				if (_CurrentError.FailedError is null == false)
				{
					SetStatus(DownloadRequestStatus.Failed);
				}
				else
				{
					SetStatus(DownloadRequestStatus.Rejected);
				}
			}
		}

		internal DownloadRequestError GetCurrentError()
		{
			return _CurrentError;
		}

		internal DownloadRequestStatus GetCurrentStatus()
		{
			return _CurrentStatus;
		}

		/// <summary>
		/// Only Undefined to Pending and Pending to anything but Undefined are allowed. For
		/// example, Pending to Accepted passes, but Accepted to CancelledByUser does not.
		/// </summary>
		internal static bool CanTransitionFromToStatus(
			DownloadRequestStatus currentStatus,
			DownloadRequestStatus nextStatus)
		{
			if (currentStatus == DownloadRequestStatus.Undefined && nextStatus == DownloadRequestStatus.Pending)
			{
				return true;
			}

			if (currentStatus == DownloadRequestStatus.Pending && nextStatus != DownloadRequestStatus.Undefined)
			{
				return true;
			}

			return false;
		}

		private void SetStatus(DownloadRequestStatus status)
		{
			var currentStatus = _CurrentStatus;
			if (currentStatus == status)
			{
				return;
			}

			if (CanTransitionFromToStatus(currentStatus, status))
			{
				_ObservableStatus.PushNext(status);
				_CurrentStatus = status;

				// Every status but Pending is final, so the stream is completed here.
				if (status != DownloadRequestStatus.Pending)
				{
					_ObservableStatus.PushCompleted();
					_IsStatusStateFinal = true;
				}

				return;
			}

			// A refused move out of a final status throws to the caller. From Pending the only
			// refused target is Undefined, which is reported as an error on the status stream and
			// leaves the status Pending.
			if (_IsStatusStateFinal)
			{
				throw new InvalidOperationException(
					"Cannot perform transition as this request is already in a final state.");
			}

			_ObservableStatus.PushError(
				new InvalidOperationException(
					$"Cannot do transition from {currentStatus?.ToString() ?? "undefined"} to {status?.ToString() ?? "undefined"}"));
		}

		TAssetIdentifier IDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier>.AssetIdentifier => AssetIdentifier;

		TDownloadRequestIdentifier IDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier>.Identifier => Identifier;

		IObservable<DownloadRequestStatus> IDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier>.Status => Status;

		IDownload IDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier>.Download => Download;

		/// <summary>
		/// Reading either reason throws NotImplementedException; whether a request failed or was
		/// rejected is told apart by DownloadRequestError.FailedError instead.
		/// </summary>
		[Obsolete("Obsolete code")]
		DownloadRequestFailedReason IDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier>.FailedReason =>
			throw new NotImplementedException("Obsolete code");

		[Obsolete("Obsolete code")]
		DownloadRequestRejectedReason IDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier>.RejectedReason =>
			throw new NotImplementedException("Obsolete code");

		AccountIdentifier IDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier>.AccountIdentifier =>
			AccountIdentifier;

		ClientIdentifier IDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier>.ClientIdentifier =>
			ClientIdentifier;

		IReadOnlyList<VideoStreamingConfiguration> IDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier>
			.VideoStreamingConfigurations => VideoStreamingConfigurations;

		DirectoryInfo IDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier>.BaseDownloadLocation => BaseDownloadLocation;

		IObservable<DownloadRequestError> IDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier>.Error => Error;
	}
}
