using Bellelin.TV.Media;
using Bellelin.TV.Model;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Api.Capabilities
{
    /// <summary>
    /// Defines the contract for download request management.
    /// </summary>
    public interface IDownloadRequestManagement<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest>
        where TDownloadRequest : IDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier>
    {
        #region Properties

        #endregion

        #region Methods

        /// <summary>
        /// Gets the download requests for the current account.
        /// </summary>
        /// <param name="accountIdentifier"></param>
        /// <param name="clientIdentifier"></param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The download requests associated to the current account.</returns>
        Task<IEnumerable<TDownloadRequest>> GetDownloadRequests(
            AccountIdentifier accountIdentifier, ClientIdentifier clientIdentifier, CancellationToken? cancellationToken = null);

        /// <summary>
        /// This looks up a single request by account, client and asset together. The same asset can
        /// therefore have separate requests under different accounts or clients.
        /// </summary>
        Task<TDownloadRequest> GetDownloadRequest(
            AccountIdentifier accountIdentifier, ClientIdentifier clientIdentifier, TAssetIdentifier assetIdentifier,
            CancellationToken? cancellationToken = null);

        /// <summary>
        /// This overload needs only the request identifier, so the lookup is not scoped to an
        /// account or client.
        /// </summary>
        Task<TDownloadRequest> GetDownloadRequest(TDownloadRequestIdentifier downloadRequestIdentifier, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Requests the download.
        /// </summary>
        /// <param name="accountIdentifier">The account identifier.</param>
        /// <param name="clientIdentifier"></param>
        /// <param name="assetIdentifier">The asset identifier.</param>
        /// <param name="videoStreamingConfigurations"></param>
        /// <param name="downloadLocation"></param>
        /// <param name="cancellationToken">The cancellation token.</param>
        /// <returns>The download request.</returns>
        /// <exception cref="AlreadyExistsPlatformException"></exception>
        /// <exception cref="OutOfStoragePlatformException"></exception>
        Task<TDownloadRequest> RequestDownload(
            AccountIdentifier accountIdentifier, ClientIdentifier clientIdentifier, TAssetIdentifier assetIdentifier,
            IReadOnlyList<VideoStreamingConfiguration> videoStreamingConfigurations,
            DirectoryInfo downloadLocation, CancellationToken? cancellationToken = null);

        /// <summary>
        /// Removes the download request.
        /// </summary>
        /// <param name="downloadRequestIdentifier">The download request identifier.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        Task RemoveDownloadRequest(TDownloadRequestIdentifier downloadRequestIdentifier, CancellationToken? cancellationToken = null);



        /// <summary>
        /// Removes the download request.
        /// </summary>
        /// <param name="downloadRequestIdentifiers">The download request Identifiers.</param>
        /// <param name="cancellationToken">The cancellation token.</param>
        Task RemoveDownloadRequests(IEnumerable<TDownloadRequestIdentifier> downloadRequestIdentifiers, CancellationToken? cancellationToken = null);



        /// <summary>
        /// This member takes only a cancellation token. It acts on every download request the
        /// implementation holds, not on one account or client.
        /// </summary>
        Task RepopulateAndSynchronize(CancellationToken? cancellationToken = null);



        #endregion

        #region Events

        /// <summary>
        /// Subscribes to the download request registered event.
        /// </summary>
        /// <param name="onDownloadRequestRegisteredCallback">The callback to be invoked when ODL for Media is registered.</param>
        /// <param name="accountIdentifier">The account identifier.</param>
        /// <param name="clientIdentifier"></param>
        void SubscribeToDownloadRequestRegisteredEvent(
            Action<DownloadRequestRegisteredEventArgs<TAssetIdentifier, TDownloadRequestIdentifier>> onDownloadRequestRegisteredCallback,
            AccountIdentifier accountIdentifier, ClientIdentifier clientIdentifier);



        /// <summary>
        /// Unsubscribes from the download request registered event.
        /// </summary>
        /// <param name="onDownloadRequestRegisteredCallback">The callback to be invoked when ODL for Media is registered.</param>
        /// <param name="accountIdentifier">The account identifier.</param>
        /// <param name="clientIdentifier"></param>
        void UnsubscribeFromDownloadRequestRegisteredEvent(
            Action<DownloadRequestRegisteredEventArgs<TAssetIdentifier, TDownloadRequestIdentifier>> onDownloadRequestRegisteredCallback,
            AccountIdentifier accountIdentifier, ClientIdentifier clientIdentifier);



        /// <summary>
        /// Subscribes to the download request removed event.
        /// </summary>
        /// <param name="onDownloadRequestRemovedCallback">The callback to be invoked when ODL for Media is removed.</param>
        /// <param name="accountIdentifier">The account identifier.</param>
        /// <param name="clientIdentifier"></param>
        void SubscribeToDownloadRequestRemovedEvent(
            Action<DownloadRequestRemovedEventArgs<TAssetIdentifier, TDownloadRequestIdentifier>> onDownloadRequestRemovedCallback,
            AccountIdentifier accountIdentifier, ClientIdentifier clientIdentifier);



        /// <summary>
        /// Unsubscribes from the download request removed event.
        /// </summary>
        /// <param name="onDownloadRequestRemovedCallback">The callback to be invoked when ODL for Media is removed.</param>
        /// <param name="accountIdentifier">The account identifier.</param>
        /// <param name="clientIdentifier"></param>
        void UnsubscribeFromDownloadRequestRemovedEvent(
            Action<DownloadRequestRemovedEventArgs<TAssetIdentifier, TDownloadRequestIdentifier>> onDownloadRequestRemovedCallback,
            AccountIdentifier accountIdentifier, ClientIdentifier clientIdentifier);



        /// <summary>
        /// Subscribes to the download request updated event.
        /// </summary>
        /// <param name="onDownloadRequestUpdatedCallback">The callback to be invoked when ODL for Media is updated.</param>
        /// <param name="accountIdentifier">The account identifier.</param>
        /// <param name="clientIdentifier"></param>
        void SubscribeToDownloadRequestUpdatedEvent(
            Action<DownloadRequestUpdatedEventArgs<TAssetIdentifier, TDownloadRequestIdentifier>> onDownloadRequestUpdatedCallback,
            AccountIdentifier accountIdentifier, ClientIdentifier clientIdentifier);



        /// <summary>
        /// Unsubscribes from the download request updated event.
        /// </summary>
        /// <param name="onDownloadRequestUpdatedCallback">The callback to be invoked when ODL for Media is updated.</param>
        /// <param name="accountIdentifier">The account identifier.</param>
        /// <param name="clientIdentifier"></param>
        void UnsubscribeFromDownloadRequestUpdatedEvent(
            Action<DownloadRequestUpdatedEventArgs<TAssetIdentifier, TDownloadRequestIdentifier>> onDownloadRequestUpdatedCallback,
            AccountIdentifier accountIdentifier, ClientIdentifier clientIdentifier);

        #endregion
    }
}
