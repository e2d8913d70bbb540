/*
 * Loads persisted download requests from a storage folder and answers status queries from the
 * in-memory `_DownloadRequests` dictionary. GetDirectoryPathForDownloadRequests resolves that
 * folder and creates it if it is missing. Both GetAllDownloadRequestsAsync and
 * GetFileNameForDownloadRequest build their paths through it. Every status query first awaits
 * CheckRepopulateAndSynchronizeTask and then filters the dictionary by household, device, asset or
 * request identifier. CurrentAccountAndDeviceIdentifierAsync fetches the account and client
 * identifiers concurrently and turns them into a household and device pair.
 */
namespace Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Capabilities
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Threading;
    using System.Threading.Tasks;

    using IO;

    using BEP.Model;

    using DownloadToGo.Model;

    using Model.BEP;

    using NetworkInformation.Api;

    using Bellelin.Core.Tasks;
    using Bellelin.Core.Tasks.Exception;

    using TV.DownloadToGo.SDK;
    using TV.DownloadToGo.SDK.Entities;
    using TV.DownloadToGo.SDK.Entities.BEP;
    using TV.DownloadToGo.SDK.Entities.Extensions;
    using TV.DownloadToGo.SDK.Entities.Responses;
    using TV.DownloadToGo.SDK.Entities.Synchronizer;
    using TV.DownloadToGo.SDK.Logger;

    public abstract partial class BEPBaseDownloadRequestManagement<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest>
        where TDownloadRequest : BEPBaseDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier>
    {
        /// <summary>
        /// Resolves the folder through FileDirectoryProvider and makes sure it exists, so callers
        /// always get a path they can list or write into.
        /// </summary>
        public virtual async Task<string> GetDirectoryPathForDownloadRequests(CancellationToken? token)
        {
            var directory = await this.FileDirectoryProvider.GetValue(token)
                                      .ConfigureAwait(false);

            var directoryPath = directory.FullName;

            if (!await this.AsyncFileStorageProvider.DirectoryExistsAsync(directoryPath)
                           .ConfigureAwait(false))
            {
                // create the directory if it's not does not exists yet
                await this.AsyncFileStorageProvider.CreateFolderAsync(directoryPath)
                          .ConfigureAwait(false);
            }

            return directoryPath;
        }

        public virtual async Task<IEnumerable<TDownloadRequest>> GetAllDownloadRequestsAsync(CancellationToken? token)
        {
            string directoryPath = await this.GetDirectoryPathForDownloadRequests(token).ConfigureAwait(false);

            // Only files ending with DownloadRequestFileExtension are read; any other file in the
            // folder is ignored.
            var allFilesInDownloadRequestsDirectory =
                (await this.AsyncFileStorageProvider.ListFolderFilesAsync(directoryPath)
                           .ConfigureAwait(false))
                .Where(file => file.EndsWith(DownloadRequestFileExtension))
                .ToList();

            var result = new List<Task<TDownloadRequest>>();

            // Each read is started without being awaited, so all files are read concurrently, and
            // every read is handed the same shared `_DownloadRequests` dictionary.
            foreach (var file in allFilesInDownloadRequestsDirectory)
            {
                result.Add(ReadDownloadRequestFromFile(
                               file,
                               directoryPath,
                               this.AsyncFileStorageProvider,
                               this.DownloadRequestSerializer,
                               this.DownloadManagementCapability,
                               this._DownloadRequests,
                               token));
            }

            // The results come back in the same order as the file list, and an empty folder gives
            // an empty array; if any read faults, awaiting WhenAll throws.
            var downloadRequests = await Task.WhenAll(result).ConfigureAwait(false);
            return downloadRequests;
        }

        public virtual async Task<TDownloadRequest> GetDownloadRequestStatusForAsset(
            Bellelin.TV.Model.BEP.BEPAccountIdentifier accountIdentifier,
            Bellelin.TV.Model.BEP.BEPClientIdentifier clientIdentifier,
            TAssetIdentifier assetIdentifier,
            CancellationToken? cancellationToken)
        {
            #region Validation

            if (accountIdentifier == null)
            {
                throw new ArgumentNullException(nameof(accountIdentifier));
            }

            if (clientIdentifier == null)
            {
                throw new ArgumentNullException(nameof(clientIdentifier));
            }

            if (assetIdentifier == null)
            {
                throw new ArgumentNullException(nameof(assetIdentifier));
            }

            #endregion

            // The dictionary is read only after repopulation and synchronization have finished, so
            // the query sees the synchronized state.
            await this.CheckRepopulateAndSynchronizeTask(cancellationToken).ConfigureAwait(false);

            // Returns null when nothing matches, and throws InvalidOperationException if more than
            // one request matches the same household, device and asset. Requests marked for
            // deletion are not filtered out here.
            return
                this._DownloadRequests.Values.SingleOrDefault(
                    downloadRequest =>
                    downloadRequest.DownloadRequestOwner.Equals(accountIdentifier.GetHouseholdIdentifier()) &&
                    downloadRequest.DownloadRequestSpecificOwner.Equals(clientIdentifier.GetDeviceIdentifier()) &&
                    downloadRequest.AssetIdentifier.Equals(assetIdentifier));
        }

        public virtual async Task<TDownloadRequest> GetDownloadRequestStatus(TDownloadRequestIdentifier downloadRequestIdentifier,
                                                                             CancellationToken? cancellationToken)
        {
            #region Validation

            if (downloadRequestIdentifier == null)
            {
                throw new ArgumentNullException(nameof(downloadRequestIdentifier));
            }

            #endregion

            await this.CheckRepopulateAndSynchronizeTask(cancellationToken).ConfigureAwait(false);
            TDownloadRequest downloadRequest;

            // The bool result is discarded; on a missing key, downloadRequest is left as null.
            _ = this._DownloadRequests.TryGetValue(downloadRequestIdentifier, out downloadRequest);

            // A request marked for deletion is reported as absent, exactly like an unknown
            // identifier.
            if (downloadRequest == null || downloadRequest.IsMarkedForDeletion)
            {
                return default(TDownloadRequest);
            }

            return downloadRequest;
        }

        public virtual async Task<IEnumerable<TDownloadRequest>> GetDownloadRequestStatusForUser(
            Bellelin.TV.Model.BEP.BEPAccountIdentifier accountIdentifier,
            Bellelin.TV.Model.BEP.BEPClientIdentifier clientIdentifier,
            CancellationToken? cancellationToken)
        {
            #region Validation

            if (accountIdentifier == null)
            {
                throw new ArgumentNullException(nameof(accountIdentifier));
            }

            if (clientIdentifier == null)
            {
                throw new ArgumentNullException(nameof(clientIdentifier));
            }

            #endregion

            await this.CheckRepopulateAndSynchronizeTask(cancellationToken).ConfigureAwait(false);

            // ToList copies the matches into a separate list, so callers do not enumerate the live
            // dictionary. When nothing matches, the list is empty, and requests marked for
            // deletion are still included.
            return
                this._DownloadRequests.Values.Where(
                    downloadRequest =>
                    downloadRequest.DownloadRequestOwner.Equals(accountIdentifier.GetHouseholdIdentifier()) &&
                    downloadRequest.DownloadRequestSpecificOwner.Equals(clientIdentifier.GetDeviceIdentifier()))
                               .ToList();
        }

        public virtual async Task<string> GetFileNameForDownloadRequest(TDownloadRequest item, CancellationToken? token)
        {
            // The base name comes from the identifier-only overload, so the result depends only on
            // item.Identifier.
            var fileName = GetFileNameForDownloadRequest(item.Identifier);

            // Only the text from the last dot onward is lowercased, so for example "Req.ABC.JSON"
            // becomes "Req.ABC.json". The extension check below then compares against this
            // normalised suffix.
            if (!string.IsNullOrEmpty(fileName) && fileName.Contains(".")) {

                int pos = fileName.LastIndexOf(".", StringComparison.Ordinal);
                fileName = fileName.Substring(0, pos) + fileName.Substring(pos).ToLower();
            }

            // Add extension if needed
            if (fileName.EndsWith(DownloadRequestFileExtension) == false)
            {
                fileName = fileName + DownloadRequestFileExtension;
            }

            string directory = await this.GetDirectoryPathForDownloadRequests(token)
                                         .ConfigureAwait(false);

            // Joins the ensured folder with the file name; because of the call just above, the
            // folder exists when this returns.
            return System.IO.Path.Combine(directory, fileName);
        }

        protected virtual async Task<HouseHoldAndDeviceId> CurrentAccountAndDeviceIdentifierAsync(CancellationToken? cancellationToken)
        {
            // Both identifier lookups are started before anything is awaited, so they run
            // concurrently.
            var accountIdentifierTask = this.AccountIdentifierProvider.GetValue(cancellationToken);
            var clientIdentifierTask = this.ClientIdentifierProvider.GetValue(cancellationToken);

            await Task.WhenAll(accountIdentifierTask, clientIdentifierTask).ConfigureAwait(false);

            // Reading Result does not block here because WhenAll has already completed, and any
            // fault from either lookup would already have been thrown by the await.
            var accountIdentifier = accountIdentifierTask.Result;
            var clientIdentifier = clientIdentifierTask.Result;

            return new HouseHoldAndDeviceId(accountIdentifier.GetHouseholdIdentifier(), clientIdentifier.GetDeviceIdentifier());
        }
    }
}
