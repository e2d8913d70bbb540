using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using Bellelin.Core.Collections;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api;
using Bellelin.TV.NetworkInformation;
using ContentStatus = Bellelin.TV.DownloadToGo.SDK.UsageTracker.ContentStatus;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Capabilities
{
	// The helper struct and the network event handler of BEPBaseDownloadRequestManagement.2.cs (left out: written against a
	// repository layer), which the main file also uses; the handler drains the retry queue through the main file's
	// RetrieveDownloadsForDownloadRequestsIfOnline (the .2.cs form calls its own DequeueDownloadRequests... helper).
	public abstract partial class BEPBaseDownloadRequestManagement<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest>
	{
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
				_ = RetrieveDownloadsForDownloadRequestsIfOnline(this._DownloadRequestsRetryQueue, CancellationToken.None);
			}
		}

		/// <summary>
		/// .2.cs's check, which .4.cs's CreateDownloadRequestHolderFromFile calls: the value check
		/// comes first so that resubmitting the same request gives the more specific exception.
		/// </summary>
		private static void ValidateIfRequestOrIdentifierIsAlreadyKept(TDownloadRequest downloadRequest, TDownloadRequestIdentifier downloadRequestIdentifier, IConcurrentDictionary<TDownloadRequestIdentifier, TDownloadRequest> downloadRequests)
		{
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
		/// Stores the request, with its download when it has one (as the "Download" element), in
		/// its own file in the request directory: the file RepopulateAndSynchronize reads back and
		/// RemoveDownloadRequests deletes. Every failure gives false instead of an exception.
		/// </summary>
		private async Task<bool> TryPersistDownloadRequest(TDownloadRequest item, CancellationToken? token = null)
		{
			string stringToWrite;
			try
			{
				var serializeResult = DownloadRequestSerializer.Serialize(item);
				if (item.Download != null)
				{
					serializeResult.Add(new XElement("Download", DownloadManagementCapability.GetXMLRepresentationOfDownloadDataStructure(item.Download)));
				}
				stringToWrite = serializeResult.ToString();
			}
			catch (Exception)
			{
				return false;
			}

			string pathOfDownloadRequest;
			try
			{
				pathOfDownloadRequest = Path.Combine((await FileDirectoryProvider.GetValue(token).ConfigureAwait(false)).FullName, GetFileNameForDownloadRequest(item.Identifier));
			}
			catch (Exception)
			{
				return false;
			}

			return await AsyncFileStorageProvider.TryStoreFileAsync(pathOfDownloadRequest, stringToWrite).ConfigureAwait(false);
		}

		/// <summary>
		/// Uploads the playout information (the watch status of its downloaded content) of one
		/// completed download to the usage tracker; its content is on the device, so Available.
		/// </summary>
		private Task UploadingPlayoutInformationInSingleRequest(TDownloadRequest downloadRequest)
		{
			return ReportStatussesToUsageTracker(new List<Tuple<TDownloadRequest, ContentStatus>> { Tuple.Create(downloadRequest, ContentStatus.Available) }, CancellationToken.None);
		}

		/// <summary>
		/// Uploads the playout information of all the given requests in one usage tracker update,
		/// each with the content status of its download, as Synchronize reports them.
		/// </summary>
		private Task UploadingPlayoutInformationInBulk(IEnumerable<TDownloadRequest> downloadRequests)
		{
			IConcurrentDictionary<TDownloadRequestIdentifier, TDownloadRequest> requests = new ThreadSafeDictionary<TDownloadRequestIdentifier, TDownloadRequest>();
			foreach (var downloadRequest in downloadRequests)
			{
				requests.TryAdd(downloadRequest.Identifier, downloadRequest);
			}

			return Synchronize(requests, CancellationToken.None);
		}
	}
}
