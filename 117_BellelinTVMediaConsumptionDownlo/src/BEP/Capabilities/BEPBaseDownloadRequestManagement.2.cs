using System;
using System.Collections.Concurrent;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using Selberio.Core;
using Bellelin.Core;
using Bellelin.Core.Collections;
using Bellelin.Core.Linq;
using Bellelin.Core.Serialization;
using Bellelin.Core.TaskBased;
using Bellelin.Instrumentation;
using Bellelin.TV.DownloadToGo.SDK.Synchronizer;
using Bellelin.TV.DownloadToGo.SDK.UsageTracker;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Capabilities;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Model;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Repository;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Repository.Client;
using Bellelin.TV.Model;
using Bellelin.TV.Model.BEP;
using Bellelin.TV.NetworkInformation;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Capabilities
{
	/// <summary>
	/// Base class used for further implementation of the download request management capability of BEP for each type of asset.
	/// Contains all implementation logic for download request management.
	/// </summary>
	/// <typeparam name="TAssetIdentifier">The type of the identifier of realm.</typeparam>
	/// <typeparam name="TDownloadRequestIdentifier">The type of the identifier of the download request.</typeparam>
	/// <typeparam name="TDownloadRequest">The type of the download request.</typeparam>
	public abstract partial class BEPBaseDownloadRequestManagement<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest>
		where TDownloadRequest : BEPBaseDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier>
	{
		#region Attributes
		/// <summary>
		/// Extension of the files in which the download requests are stored.
		/// </summary>
		private static readonly String DownloadRequestFileExtension = ".xml";
		#endregion
		
		#region methods
		
		#region Private methods
		
		/// <summary>
		/// Helper struct holding the house hold id and the device id.
		/// </summary>
		private struct HouseHoldAndDeviceId
		{
			#region Constructors

			/// <summary>
			/// Initializes a new instance of the <see cref="HouseHoldAndDeviceId" /> struct.
			/// </summary>
			/// <param name="housheHoldId">The house hold id.</param>
			/// <param name="deviceId">The device id.</param>
			/// <exception cref="ArgumentNullException">
			/// housheHoldId
			/// or
			/// deviceId.
			/// </exception>
			public HouseHoldAndDeviceId(String housheHoldId, String deviceId)
			{
				// Both ids are required; a null for either throws at construction.
				HousheHoldId = housheHoldId ?? throw new ArgumentNullException(nameof(housheHoldId));
				DeviceId = deviceId ?? throw new ArgumentNullException(nameof(deviceId));
			}
			#endregion

			#region Properties
			/// <summary>
			/// Gets the house hold id of this <see cref="HouseHoldAndDeviceId" />.
			/// </summary>
			/// <returns>The house hold id.</returns>
			public String HousheHoldId { get; }
			/// <summary>
			/// Gets the device id of this <see cref="HouseHoldAndDeviceId" />.
			/// </summary>
			/// <returns>The device id.</returns>
			public String DeviceId { get; }
			#endregion
		}

		/// <summary>
		/// Validates the if request or identifier is already kept.
		/// </summary>
		/// <param name="downloadRequest">The download request.</param>
		/// <param name="downloadRequestIdentifier">The download request identifier.</param>
		/// <exception cref="RequestAlreadyRegisteredException{TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest}">This request can not be requested a second time.</exception>
		/// <exception cref="RequestIdentifierAlreadyRegisteredException{TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest}">A download request with the same identifier already exists.</exception>
		private static void ValidateIfRequestOrIdentifierIsAlreadyKept(TDownloadRequest downloadRequest, TDownloadRequestIdentifier downloadRequestIdentifier, IConcurrentDictionary<TDownloadRequestIdentifier, TDownloadRequest> downloadRequests)
		{
			// The value check comes first so that resubmitting the same request gives the more
			// specific exception, before the identifier check.
			if (downloadRequests.Values.Contains(downloadRequest))
			{
				throw new RequestAlreadyRegisteredException<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest>(downloadRequest, "This request can not be requested a second time.");
			}
			
			if (downloadRequests.ContainsKey(downloadRequestIdentifier))
			{
				throw new RequestIdentifierAlreadyRegisteredException<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest>(downloadRequestIdentifier, "A download request with the same identifier already exists.");
			}
		}

		/// <summary>
		/// Reads the download request from file.
		/// </summary>
		/// <param name="filename">The path to the filename.</param>
		/// <param name="downloadRequestSerializer">The download request deserializer.</param>
		/// <param name="token">Used for cancellation.</param>
		/// <returns>Returns all download requests as an enumerable.</returns>
		private static async Task<TDownloadRequest> ReadDownloadRequestFromFile(String filename, String path, IAsyncFileStorageProvider fileStorageProvider, ISerializer<TDownloadRequest, XElement> downloadRequestSerializer, BEPDownloadManagement downloadManagementCapability, IConcurrentDictionary<TDownloadRequestIdentifier, TDownloadRequest> downloadRequests, CancellationToken? token = null)
		{
			String content = await fileStorageProvider.ReadContentsCoreAsync(Path.Combine(path, filename)).ConfigureAwait(false);
			XElement contentXml = XElement.Parse(content);
			// The download is removed from the XML before the request serializer sees it, because
			// it is stored as a child element in its own format and is parsed separately by the
			// download management capability.
			TDownloadRequest deserializeDownloadRequest = downloadRequestSerializer.Deserialize(RemoveDownloadFomDownloadRequest(contentXml));
			String downloadContent = GetDownloadFromDownloadRequest(contentXml);

			// A request saved before any download was obtained has no download element, so it is
			// loaded with Download left null; such requests later become candidates for the retry
			// queue.
			if (!String.IsNullOrEmpty(downloadContent))
			{
				IDownload deserializeDownload = downloadManagementCapability.ParseDownload(downloadContent);
				deserializeDownloadRequest.SetDownload(deserializeDownload);
			}

			// Loading a request whose identifier is already kept fails the whole read, and through
			// Task.WhenAll the whole repopulation, instead of skipping the file.
			if (downloadRequests.ContainsKey(deserializeDownloadRequest.Identifier))
			{
				throw new RequestIdentifierAlreadyRegisteredException<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest>(deserializeDownloadRequest.Identifier, "A download request with the same identifier already exists.");
			}

			return deserializeDownloadRequest;
		}

		/// <summary>
		/// Serializes the download.
		/// </summary>
		/// <param name="download">The download.</param>
		/// <param name="downloadManagement">The download management.</param>
		/// <returns>The xml element containing the serialized download.</returns>
		private static XElement SerializeDownload(IDownload download, BEPDownloadManagement downloadManagement)
		{
			XElement downloadContent = downloadManagement.GetXMLRepresentationOfDownloadDataStructure(download);
			return new XElement("Download", downloadContent);
		}

		/// <summary>
		/// Tries to persist a download request as an xml file into the associated file storage provider.
		/// </summary>
		/// <param name="item">The download request.</param>
		/// <param name="token">The cancellation token used for cancelling the asynchronous request. If <c>null</c>, the default cancellation token is used.</param>
		/// <returns>True when persisting succeeds, otherwise false.</returns>
		private async Task<Boolean> TryPersistDownloadRequest(TDownloadRequest item, CancellationToken? token = null)
		{
			//Serialize the download request
			String stringToWrite = String.Empty;
			// Serialization, path lookup and writing each catch and log their own failure and
			// return false, so a failed persist never throws to the caller.
			try
			{
				XElement serializeResult = DownloadRequestSerializer.Serialize(item);
				// The download is attached as a "Download" child element, the same element that
				// ReadDownloadRequestFromFile splits off again when loading.
				if (item.Download != null)
				{
					XElement serializeDownloadResult = SerializeDownload(item.Download, this.DownloadManagementCapability);
					serializeResult.Add(serializeDownloadResult);
				}

				stringToWrite = serializeResult.ToString();
			}
			catch (Exception ex)
			{
				ex.LogError();
				return false;
			}

			//Get the path where the download request should be stored
			String pathOfDownloadRequest;
			try
			{
				String directoryPathOfDownloadRequests = await GetDirectoryPathForDownloadRequests(token).ConfigureAwait(false);
				pathOfDownloadRequest = Path.Combine(directoryPathOfDownloadRequests, item.DownloadRequestFilename);
			}
			catch (Exception ex)
			{
				ex.LogError($"Error when getting the directory path during the persisting of the download request for request = {item}");
				return false;
			}

			//Write the download request to a file in the isolated application storage
			try
			{
				// Writing replaces the file named by DownloadRequestFilename, so persisting the
				// same request again overwrites its earlier state instead of adding a second file.
				FileStorageProvider.WriteContentsCore(pathOfDownloadRequest, stringToWrite);
				return true;
			}
			catch (Exception ex)
			{
				ex.LogError($"Error when writing the download request to file for request = {item}");
				return false;
			}
		}

		/// <summary>
		/// Retrieves all persisted download requests as an enumerable.
		/// </summary>
		/// <param name="token">The cancellation token used for cancelling the asynchronous request. If <c>null</c>, the default cancellation token is used.</param>
		/// <returns>All download requests as an enumerable.</returns>
		private async Task<IEnumerable<TDownloadRequest>> GetAllPersistedDownloadRequests(CancellationToken? token = null)
		{
			String downloadRequestPath = await GetDirectoryPathForDownloadRequests(token).ConfigureAwait(false);

			String[] allFilesInFolder = await FileStorageProvider.GetFilesForDirectoryAsync(downloadRequestPath).ConfigureAwait(false);

			// Only files ending in ".xml" count as stored requests; other files in the directory
			// are ignored, although the variable name speaks of json files.
			IEnumerable<String> allJsonFiles = allFilesInFolder.Where(@file => @file.EndsWith(DownloadRequestFileExtension));

			// All files are read in parallel, and each read checks for duplicates only against
			// requests already kept in _DownloadRequests, not against the other files in this
			// batch; duplicates between files are caught later, one by one, in
			// RepopulateDownloadRequestsFromStorage.
			TDownloadRequest[] results = await Task.WhenAll(allJsonFiles.Select((@file) => ReadDownloadRequestFromFile(@file, downloadRequestPath, this.FileStorageProvider, this.DownloadRequestSerializer, this.DownloadManagementCapability, this._DownloadRequests, token))).ConfigureAwait(false);

			return results;
		}

		/// <summary>
		/// Removes the download associated with the download request.
		/// </summary>
		/// <param name="item">The item.</param>
		/// <param name="token">The cancellation token used for cancelling the asynchronous request. If <c>null</c>, the default cancellation token is used.</param>
		private async Task RemoveFilesForDownloadRequest(TDownloadRequest item, CancellationToken? token = null)
		{
			String pathOfDownloadRequest = await GetFullPathOfDownloadRequest(item, token).ConfigureAwait(false);
			FileStorageProvider.DeleteFile(pathOfDownloadRequest);
		}

		/// <summary>
		/// Gets the download request file path.
		/// </summary>
		/// <param name="item">The download request.</param>
		/// <param name="token">The cancellation token used to cancel the asynchronous call.</param>
		/// <returns>The task returning the download request file path.</returns>
		private async Task<String> GetFullPathOfDownloadRequest(TDownloadRequest item, CancellationToken? token = null)
		{
			String downloadRequestPath = await GetDirectoryPathForDownloadRequests(token).ConfigureAwait(false);
			return Path.Combine(downloadRequestPath, item.DownloadRequestFilename);
		}

		/// <summary>
		/// Helper method for repopulating download requests from file storage.
		/// </summary>
		/// <param name="token">
		/// Used for cancellation.
		/// </param>
		/// <returns>
		/// Returns repopulated download requests.
		/// </returns>
		private async Task<QueueAndRequests> RepopulateDownloadRequestsFromStorage(CancellationToken? token = null)
		{
			ConcurrentQueue<TDownloadRequest> tempTryToRetrieveDownload = new ConcurrentQueue<TDownloadRequest>();

			//Read all persisted download requests from file.
			IEnumerable<TDownloadRequest> allPersistedDownloadRequests = await GetAllPersistedDownloadRequests(token).ConfigureAwait(false);

			foreach (TDownloadRequest downloadRequest in allPersistedDownloadRequests)
			{
				//Validate if request or identifier is already kept.
				ValidateIfRequestOrIdentifierIsAlreadyKept(downloadRequest, downloadRequest.Identifier, this._DownloadRequests);
				this._DownloadRequests.TryAdd(downloadRequest.Identifier, downloadRequest);

				//Try to queue download requests without a download to a queue.
				if (downloadRequest.Download == null && !_DownloadRequestsRetryQueue.Contains(downloadRequest))
				{
					// The current client and account identifiers are fetched again for each
					// candidate request, so they are read inside the loop rather than once before
					// it.
					ClientIdentifier clientIdTask = await this.GetClientIdentifierTask(token).ConfigureAwait(false);
					AccountIdentifier accountIdTask = await this.GetAccountIdentifierTask(token).ConfigureAwait(false);

					// A request is retried only if it belongs to the current client and account
					// and is still Pending; requests of other users stay stored but are not
					// retried.
					if (downloadRequest.ClientIdentifier == clientIdTask && downloadRequest.AccountIdentifier == accountIdTask && downloadRequest.GetCurrentStatus() == DownloadRequestStatus.Pending)
					{
						tempTryToRetrieveDownload.Enqueue(downloadRequest);
					}
				}
			}

			// The queue built here is separate from _DownloadRequestsRetryQueue; the caller
			// decides how the two are merged.
			return new QueueAndRequests(tempTryToRetrieveDownload, this._DownloadRequests);
		}

		/// <summary>
		/// Removes a download corresponding with the given download request.
		/// </summary>
		/// <param name="downloadRequest">The download request.</param>
		/// <param name="cancellationToken">The cancellation token.</param>
		/// <returns>A task.</returns>
		private Task RemoveDownloadForDownloadRequest(TDownloadRequest downloadRequest, CancellationToken? cancellationToken)
		{
			// The download must not be null here, and its identifier must be a
			// BEPDownloadIdentifier; any other identifier type is passed on as null.
			return this.DownloadManagementCapability.RemoveDownload(downloadRequest.Download.Identifier as BEPDownloadIdentifier, cancellationToken);
		}

		/// <summary>
		/// Sets the downloadrequest to kept on the backend, the content will still be deleted.
		/// </summary>
		/// <param name="downloadRequestsAndStatusses">The download requests and statusses.</param>
		/// <param name="cancellationToken">The cancellation token.</param>
		private async Task UpdateReservationsAndRemoveDownloads(IEnumerable<Tuple<TDownloadRequest, ContentStatus>> downloadRequestsAndStatusses, CancellationToken? cancellationToken)
		{
			// Both usage entries and reservation statuses are built from the same sequence, in the
			// same order, so every request passed in must have a non-null Download.
			await this.UsageTrackerRepository.UpdateUsageAfterDeletionAsync(downloadRequestsAndStatusses.Select(b => b.Item1.Download).Select(await this.GetClientIdentifierTask(cancellationToken).ConfigureAwait(false), await this.GetAccountIdentifierTask(cancellationToken).ConfigureAwait(false)), downloadRequestsAndStatusses.Select(b => Tuple.Create(b.Item1.Download.ReservationId, b.Item2)), cancellationToken).ConfigureAwait(false);
		}

		/// <summary>
		/// Gets the download request for content.
		/// </summary>
		/// <param name="reservationId">The reservation id for the content.</param>
		/// <returns>The download request.</returns>
		private TDownloadRequest GetDownloadRequestForReservationId(string reservationId)
		{
			// SingleOrDefault throws if two kept requests share a reservation id, and returns null
			// when none matches or when a request has no download.
			return this._DownloadRequests.Values.SingleOrDefault(c => c.Download?.Identifier is BEPDownloadIdentifier identifier && identifier.GetReservationId() == reservationId);
		}

		/// <summary>
		/// Helper method for retrieving the download requests from settings.
		/// </summary>
		/// <param name="token">
		/// Used for cancellation.
		/// </param>
		/// <returns>
		/// Returns the download request path.
		/// </returns>
		private async Task<String> GetDirectoryPathForDownloadRequests(CancellationToken? token = null)
		{
			// A null token is replaced by CancellationToken.None, so the path lookup can never be
			// cancelled by default.
			String rootPath = await this.PersistanceDownloadRequestPathRepository.GetDownloadRequestPath(token ?? CancellationToken.None).ConfigureAwait(false);

			return rootPath;
		}
		#endregion
		
		#region Event handlers
		/// <summary>
		/// Handles the NetworkInformationChanged event of the NetworkInformationReadOnlyProvider.
		/// </summary>
		/// <param name="sender">The source of the event.</param>
		/// <param name="e">The <see cref="NetworkInformationChangedEventArgs" /> instance containing the event data.</param>
		private void NetworkInformationReadOnlyProvider_NetworkInformationChanged(object sender, NetworkInformationChangedEventArgs e)
		{
			// Only a change to a connected state triggers the retry; losing the connection leaves
			// the queue as it is.
			if (e.NewValue.IsConnectedToInternet)
			{
				// The call is not awaited and runs without a cancellation token, so retries
				// started from a network event cannot be cancelled.
				DequeueDownloadRequestsAndRetrieveDownloadForDownloadRequestWhenOnline(this._DownloadRequestsRetryQueue, CancellationToken.None);
			}
		}

		/// <summary>
		/// Dequeues the download requests and retrieves their download when online.
		/// </summary>
		/// <param name="downloadRequests">The download requests.</param>
		/// <param name="cancellationToken">The cancellation token.</param>
		private void DequeueDownloadRequestsAndRetrieveDownloadForDownloadRequestWhenOnline(ConcurrentQueue<TDownloadRequest> downloadRequests, CancellationToken? cancellationToken = null)
		{
			// Draining stops when the queue is empty; a failed TryDequeue caused by another
			// consumer simply loops again.
			while (!downloadRequests.IsEmpty)
			{
				if (downloadRequests.TryDequeue(out TDownloadRequest downloadRequest))
				{
					// Retrieval is started for each dequeued request without waiting, so the queue
					// empties right away, whatever happens to each retrieval.
					RetrieveDownloadForDownloadRequestWhenOnline(downloadRequest, cancellationToken);
				}
			}
		}
		#endregion

		#region Private methods
		/// <summary>
		/// Checks the repopulate and synchronize task.
		/// </summary>
		/// <param name="cancellationToken">The cancellation token used for cancelling the asynchronous request. If <c>null</c>, the default cancellation token is used.</param>
		/// <returns>Returns not awaited task.</returns>
		private async Task CheckRepopulateAndSynchronizeTask(CancellationToken? cancellationToken = null)
		{
			// Repopulation is started only once, when no task exists yet and it has not been
			// started before; later callers reuse the same task instead of reading the storage
			// again.
			if (this._RepopulateAndSynchronizeTask == null && !this._InfoOfRepopulateAndSynchronizeTaskAlreadyCalled)
			{
				this.RepopulateAndSynchronize(cancellationToken);
			}

			//Wait for 'RepopulateAndSynchronize' task if previously started.
			if (!this._InfoOfRepopulateAndSynchronizeTaskAlreadyAwaited)
			{
				this._InfoOfRepopulateAndSynchronizeTaskAlreadyAwaited = true;
				// This relies on the call above having assigned _RepopulateAndSynchronizeTask; if
				// the flag says it was already called while the task is still null, awaiting here
				// throws.
				await this._RepopulateAndSynchronizeTask.ConfigureAwait(false);
			}
			else
			{
				await this._RepopulateAndSynchronizeTask.Completion();
			}
		}

		/// <summary>
		/// Helper struct for retrieving queue and and concurrent dictionary which holds download requests.
		/// </summary>
		private struct QueueAndRequests
		{
			#region Constructors
			/// <summary>
			/// Initializes a new instance of the <see cref="QueueAndRequests" /> struct.
			/// </summary>
			/// <param name="downloadRequestsRetryQueue">The download requests retry queue.</param>
			/// <param name="downloadRequests">The download requests.</param>
			/// <exception cref="ArgumentNullException">
			/// downloadRequestsRetryQueue
			/// or
			/// downloadRequests.
			/// </exception>
			public QueueAndRequests(ConcurrentQueue<TDownloadRequest> downloadRequestsRetryQueue, IConcurrentDictionary<TDownloadRequestIdentifier, TDownloadRequest> downloadRequests)
			{
				// Neither collection may be null; the struct holds references to them and does not
				// copy them.
				DownloadRequestsRetryQueue = downloadRequestsRetryQueue ?? throw new ArgumentNullException(nameof(downloadRequestsRetryQueue));
				DownloadRequests = downloadRequests ?? throw new ArgumentNullException(nameof(downloadRequests));
			}
			#endregion

			#region Properties
			/// <summary>
			/// Gets the download requests retry queue of this <see cref="QueueAndRequests" />.
			/// </summary>
			public ConcurrentQueue<TDownloadRequest> DownloadRequestsRetryQueue { get; }

			/// <summary>
			/// Gets the download requests of this <see cref="QueueAndRequests" />.
			/// </summary>
			public IConcurrentDictionary<TDownloadRequestIdentifier, TDownloadRequest> DownloadRequests { get; }
			#endregion
		}
		#endregion
		#endregion
	}
}
