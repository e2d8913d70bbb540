/*
 * Removes download requests by identifier and rebuilds the retry queue of started requests from
 * persisted storage. Removal first waits for the repopulate-and-synchronize task, then marks and
 * announces each matching request. For requests that have a download, it detaches their progress
 * handlers and then either reports them to the reservation system (online) or persists them
 * (offline). Requests without a download are taken out of _DownloadRequests and their files
 * deleted. Population hooks progress events on unfinished transfers and enqueues the current
 * account's and client's started requests. Both paths share _DownloadRequests and
 * _DownloadRequestsRetryQueue, which QueueAndRequests hands back together.
 */
using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.Core.BLOBTransfer;
using Bellelin.Framework;
using Bellelin.Neutral.Contracts;
using Bellelin.Neutral.State;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.Common;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.Common.Model;
using Bellelin.TV.Model.BEP;
using Bellelin.TV.NetworkInformation;

using Bellelin.TV.DownloadToGo.SDK.UsageTracker;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Model;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Capabilities
{
	public abstract partial class BEPBaseDownloadRequestManagement<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest>
		where TDownloadRequest : BEPBaseDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier>
	{
		#region Interface Members
		private async Task InternalLoadAndSynchronizeDownloadRequests(IEnumerable<TDownloadRequestIdentifier> downloadRequestIdentifiers, CancellationToken? cancellationToken)
		{
			if (downloadRequestIdentifiers is null) throw new ArgumentNullException(nameof(downloadRequestIdentifiers));

			// Waiting here lets matching below see the dictionary after any pending repopulation
			// has finished.
			await CheckRepopulateAndSynchronizeTask(cancellationToken).ConfigureAwait(false);
			// Matching uses CompareTo equal to zero; identifiers with no stored request are
			// ignored, and repeated identifiers still yield each request once because the
			// dictionary values drive the Where.
			var requestsToRemove = _DownloadRequests.Values.Where(b => downloadRequestIdentifiers.Any(r => b.Identifier.CompareTo(r) == 0)).ToList(); /* We need to evaluate RIGHT AWAY, as the underlying collection may change */
			
			/* Execute all the callbacks */
			foreach (var request in requestsToRemove)
			{
				request.MarkForDeletion();
				 
				// The as casts pass null when the stored identifiers are of another type.
				RaiseDownloadRequestRemovedEventForAccountAndClient(request, request.AccountIdentifier as BEPAccountIdentifier, request.ClientIdentifier as BEPClientIdentifier);
			}

			/* We need to check which one is cancel and which one ended, because if it's cancel, we need to remove all the files */
			var requestWithNoDownload = requestsToRemove.Where(b => b.Download is null).ToList();
			// Requests with a download go through the reservation or persistence path; those
			// without one are the ones removed from the dictionary below.
			var requestWithDownload = requestsToRemove.Where(b => !(b.Download is null)).ToList();

			/* Clear the download manager */
			foreach (var request in requestWithDownload)
			{
				// A request whose MediaTransfer is null had no handler attached, so it is skipped.
				var transferProgress = request.Download.MediaTransfer?.TransferProgress;

				if (transferProgress != null)
				{
					transferProgress.PropertyChanged -= OnTransferPropertyChanged;
				}
			}

			/* Report to the reservation system */
			var networkInformation = await NetworkInformationReadOnlyProvider.GetNetworkInformation().ConfigureAwait(false);

			List<Task> removeFilesForDownloadRequestTasks = new List<Task>();
			// Offline, nothing is reported; each request with a download is persisted instead, and
			// those tasks are awaited along with the file deletions.
			if (networkInformation.IsConnectedToInternet)
			{
				// A download with no DownloadedMediaContent reports DownloadCancelled; one with
				// content reports ContentDeleted.
				var contentStatuses = requestWithDownload.Select(c => Tuple.Create(c, c.Download.DownloadedMediaContent == null ? ContentStatus.DownloadCancelled : ContentStatus.ContentDeleted)).ToList();

				// Skips the server call when every removed request lacked a download.
				if (contentStatuses.Any())
				{
					await UpdateReservationsAndRemoveDownloads(contentStatuses, cancellationToken).ConfigureAwait(false);
				}

			}
			else
			{
				foreach (var request in requestWithDownload)
				{
					removeFilesForDownloadRequestTasks.Add(TryPersistDownloadRequest(request, cancellationToken));
				}
			}

			foreach (var download in requestWithNoDownload)
			{
				// TryRemove returns false if the request is already gone, and then no file
				// deletion is started for it.
				if (_DownloadRequests.TryRemove(download.Identifier, out var item))
				{
					removeFilesForDownloadRequestTasks.Add(RemoveFilesForDownloadRequest(item, cancellationToken));
				}
			}

			// With an empty list this completes at once; a failing task makes the awaited result
			// fault.
			await Task.WhenAll(removeFilesForDownloadRequestTasks).ConfigureAwait(false);

		}

		private async Task<QueueAndRequests> InternalPopulateDownloadRequestsQueue(CancellationToken? token)
		{
			QueueAndRequests queueAndRequests = default; 
			var allRequests = await GetAllPersistedDownloadRequests(token).ConfigureAwait(false);

			// Both lookups start before the loop and are awaited after it, so they overlap with
			// subscribing the handlers.
			var accountIdTask = AccountIdentifierProvider.GetValue(token);
			var clientIdTask = ClientIdentifierProvider.GetValue(token);

			foreach (var request in allRequests)
			{
				if (request.Download?.MediaTransfer != null)
				{
					/* Attach on events for updating the Progress for each download */
					var transferProgress = request.Download.MediaTransfer.TransferProgress;

					/* Let's not track the progress report if the download has already completed */
					if (transferProgress.TransferStatus != TransferStatus.Completed)
					{
						// Completed transfers get no handler, since their progress no longer
						// changes.
						transferProgress.PropertyChanged += OnTransferPropertyChanged;
					}
				}
			}

			await Task.WhenAll(new Task[] { accountIdTask, clientIdTask }).ConfigureAwait(false);

			// An identifier matches when both sides are null or when Equals holds; for example, a
			// request saved with a null account matches only while the current account is also
			// null. Only Started requests qualify.
			var filteredRequests = allRequests.Where(c =>
				(c.AccountIdentifier is null && accountIdTask.Result is null || (!(c.AccountIdentifier is null) && c.AccountIdentifier.Equals(accountIdTask.Result))) &&
				(c.ClientIdentifier is null && clientIdTask.Result is null || (!(c.ClientIdentifier is null) && c.ClientIdentifier.Equals(clientIdTask.Result))) &&
				c.RequestStatus == InternalBEPDownloadRequestStatus.Started
			);

			foreach (var request in filteredRequests.ToList())
			{
				_DownloadRequestsRetryQueue.Enqueue(request);
			}

			// The wrapper holds the same queue and dictionary instances this class keeps using.
			queueAndRequests = new QueueAndRequests(_DownloadRequestsRetryQueue, _DownloadRequests);
			return queueAndRequests;
		}

		private async Task<UpdateReservationsForDeviceResponse> UpdateReservationsAndRemoveDownloads(IEnumerable<Tuple<TDownloadRequest, ContentStatus>> requests, CancellationToken? token)
		{
			/* Report to the reservation system */
			string serverTimeAsString = (await ServerTimeProvider.GetServerTime(token).ConfigureAwait(false)).ToString("s");

			// Every entry shares one server timestamp in sortable "s" format, and the request
			// identifier's XML string is its reference.
			var downloadRequests = requests.Select(c => new ContentRequest { DeletedOn = serverTimeAsString, ContentStatus = c.Item2, Project = "MediaConsumption", Reference = c.Item1.Identifier.AsXmlString() });
			var ownerDevice = await AccountClientIdentification.CombineIntoOwnerDeviceAsync(AccountIdentifierProvider, ClientIdentifierProvider, token).ConfigureAwait(false);

			return await ReservationSystemClient.UpdateReservationsForDeviceAsync(ownerDevice.Item1, ownerDevice.Item2, downloadRequests, cancellationToken: token).ConfigureAwait(false);
		}

		private async Task RemoveFilesForDownloadRequest(TDownloadRequest item, CancellationToken? token)
		{
			// The result of the delete call is ignored, so a file that is already gone does not
			// count as an error.
			var filePath = await GetFullPathOfDownloadRequest(item, token).ConfigureAwait(false);

			/* The return type means whether the file existed or not */
			await AsyncFileStorageProvider.TryDeleteFileAsync(filePath).ConfigureAwait(false);
		}

		protected class QueueAndRequests
		{
			public QueueAndRequests(ConcurrentList<TDownloadRequest> _DownloadRequestsRetryQueue, ConcurrentDictionary<TDownloadRequestIdentifier, TDownloadRequest> _DownloadRequests)
			{
				DownloadRequestsRetryQueue = _DownloadRequestsRetryQueue;
				DownloadRequests = _DownloadRequests;
			}

			public ConcurrentList<TDownloadRequest> DownloadRequestsRetryQueue { get; }
			public ConcurrentDictionary<TDownloadRequestIdentifier, TDownloadRequest> DownloadRequests { get; }
		}
		#endregion
	}
}
