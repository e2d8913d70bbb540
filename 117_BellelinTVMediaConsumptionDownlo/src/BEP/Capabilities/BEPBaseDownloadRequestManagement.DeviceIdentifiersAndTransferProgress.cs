/*
 * Turns the household and device identifiers from the account and client providers into the
 * synchroniser's and usage tracker's own identifier types, follows transfer status changes of a
 * request's media transfer, and rebuilds a download request from its stored XML file. The status
 * handler stays subscribed until a transfer reaches PausedDueToFailure or Completed. It then
 * unsubscribes itself and either reports the failure to the usage tracker or records the
 * completion time, raises the update event and runs the completion step. The loader adds the
 * deserialized request to the shared dictionary before rebuilding its download, so a download that
 * cannot be rebuilt leaves a kept request that carries an error.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Runtime.ExceptionServices;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;


using Selberio.Core;

using Bellelin.Core.BLOBTransfer;
using Bellelin.Core.Collections;
using Bellelin.Core.Serialization;


using Bellelin.Player;

using Bellelin.TV.DownloadToGo.SDK.Synchronizer;
using Bellelin.TV.DownloadToGo.SDK.UsageTracker;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Model;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.Exceptions;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.Model;
using Bellelin.TV.Model.BEP;
using Bellelin.TV.NetworkInformation;

using DownloadRequestFailedError = Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model.DownloadRequestFailedError;
using DownloadRequestFailedReason = Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model.DownloadRequestFailedReason;
using UTOwnerId = Bellelin.TV.DownloadToGo.SDK.UsageTracker.OwnerId;
using UTDeviceId = Bellelin.TV.DownloadToGo.SDK.UsageTracker.DeviceId;
using SyncOwnerID = Bellelin.TV.DownloadToGo.SDK.Synchronizer.OwnerId;
using SyncDeviceID = Bellelin.TV.DownloadToGo.SDK.Synchronizer.DeviceId;
using ContentStatus = Bellelin.TV.DownloadToGo.SDK.UsageTracker.ContentStatus;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Capabilities
{
	public abstract partial class BEPBaseDownloadRequestManagement<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest> where TDownloadRequest : BEPBaseDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier>
	{
		/// <summary>
		/// Both tuple helpers read the same provider pair once and wrap its two values; they differ
		/// only in which SDK's identifier types they build.
		/// </summary>
		private async Task<Tuple<SyncOwnerID, SyncDeviceID>> GetHouseholdAndDeviceIdentifierAsTupleForSynchroniserAsync(CancellationToken? cancellationToken)
		{
			var value = await GetHouseholdAndDeviceIdentifierFromAccountAndClientIdentifierProviders(cancellationToken)
				.ConfigureAwait(false);
			var ownerId = new SyncOwnerID(value.HousheHoldId);
			var deviceId = new SyncDeviceID(value.DeviceId);
			return Tuple.Create(ownerId, deviceId);
		}
		
		private async Task<Tuple<UTOwnerId, UTDeviceId>> GetHouseholdAndDeviceIdentifierAsTupleForUsageTrackerAsync(CancellationToken? cancellationToken)
		{
			var value = await GetHouseholdAndDeviceIdentifierFromAccountAndClientIdentifierProviders(cancellationToken)
				.ConfigureAwait(false);
			var ownerId = new UTOwnerId(value.HousheHoldId);
			var deviceId = new UTDeviceId(value.DeviceId);
			return Tuple.Create(ownerId, deviceId);
		}

		#region TransferProgress & Transfer events
		/// <summary>
		/// Because this handler is async void, whatever raises PropertyChanged does not wait for
		/// the steps after the first await.
		/// </summary>
		private async void TransferProgressOnPropertyChanged(object sender, PropertyChangedEventArgs e)
		{
			var progress = sender as ITransferProgress;
			if (progress == null) return;

			if (e.PropertyName == "TransferStatus")
			{
				// Single throws unless exactly one kept request owns this progress object, matched
				// by reference.
				var request = _DownloadRequests.Values.Single(req => req.Download?.MediaTransfer?.TransferProgress == progress);
				if (progress.TransferStatus == TransferStatus.PausedDueToFailure)
				{
					// Unsubscribing first means any later status change of this same progress
					// object is ignored.
					progress.PropertyChanged -= TransferProgressOnPropertyChanged;
					ReportStatussesToUsageTracker(new List<Tuple<TDownloadRequest, ContentStatus>> { Tuple.Create(request, ContentStatus.DownloadFailed) }, CancellationToken.None);
				}
				else if (progress.TransferStatus == TransferStatus.Completed)
				{
					progress.PropertyChanged -= TransferProgressOnPropertyChanged;

					var download = request.Download;
					// The completion time comes from TimeService, and the casts below assume the
					// request's download is a BEPDownload.
					var dateTimeDownloadCompletedCompleted = await TimeService.GetCurrentTime(CancellationToken.None).ConfigureAwait(false);
					((BEPDownload)download).SetDateTimeDownloadCompleted(dateTimeDownloadCompletedCompleted);

					RaiseDownloadRequestUpdatedEventForAccountAndClient(request, ((BEPDownload)download).AccountIdentifier, ((BEPDownload)download).ClientIdentifier);
					// The update event is raised before the completion step runs, so listeners see
					// the completion time but not the completion step's results.
					await UponDownloadCompletion(request, CancellationToken.None).ConfigureAwait(false);
					download = null; // do not mix ToList() and LINQ inline (probably different thread)
				}
				request = null; // empty request reference (probably different thread)
			}
		}
		#endregion

		private static async Task<TDownloadRequest> CreateDownloadRequestHolderFromFile(
			string path,
			string filename,
			IAsyncFileStorageProvider fileStorageProvider,
			Bellelin.Core.Serialization.ISerializer<TDownloadRequest, XElement> downloadRequestSerializer,
			IConcurrentDictionary<TDownloadRequestIdentifier, TDownloadRequest> downloadRequests,
			BEPDownloadManagement downloadManagementCapability,
			CancellationToken? token)
		{
			var filepath = Path.Combine(path, filename);
			// If the read yields null or text that is not XML, parsing throws and no request is
			// added.
			var xElem = XElement.Parse(await fileStorageProvider.TryReadFileToStringAsync(filepath).ConfigureAwait(false));
			var requestHolder = downloadRequestSerializer.Deserialize(xElem);

			// Validation runs before TryAdd, and TryAdd's result is discarded, so an identifier
			// added between the two calls is not reported.
			ValidateIfRequestOrIdentifierIsAlreadyKept(requestHolder, requestHolder.Identifier, downloadRequests);

			_ = downloadRequests.TryAdd(requestHolder.Identifier, requestHolder);

			// A file without a Download element yields a request with no download set.
			var el = xElem.Element("Download");
			if (el != null)
			{
				try
				{
					var download = await downloadManagementCapability.CreateDownloadFromDownloadDataStructureXML(
						el.Elements().Single(), // should only be one child <BEPDownload>...</BEPDownload>
						requestHolder.BEPAccountIdentifier,
						requestHolder.BEPClientIdentifier,
						token)
						.ConfigureAwait(false);
					requestHolder.AcceptDownloadRequestAndSetDownload(download);
				}
				catch (DownloadInInvalidStateException)
				{
					// A download in an invalid state is mapped to TransferCannotBeFound, and the
					// request stays in the dictionary with that error and its status set.
					var reason = new DownloadRequestFailedError(DownloadRequestFailedReason.TransferCannotBeFound);
					requestHolder.SetDownloadRequestError(new DownloadRequestError(reason), setStatus: true);
				}
			}

			return requestHolder;
		}
	}
}
