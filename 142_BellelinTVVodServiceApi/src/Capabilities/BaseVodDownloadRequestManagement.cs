/*
 * Adapts the generic download-request management contract to video-on-demand downloads by fixing
 * its type arguments to VodIdentifier, VodDownloadRequestIdentifier and IDownloadRequest of those
 * two. Each interface member is implemented explicitly. It passes its arguments, unchanged, to a
 * protected abstract method with the same name and parameters, and returns that method's result
 * directly. A concrete subclass therefore supplies all lookup, removal, download, event and
 * synchronization logic, while outside callers reach it only through the interface. No state is
 * held here and no call order is imposed.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Threading;
using System.Threading.Tasks;

using Bellelin.TV.Media;
using Bellelin.TV.Model;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Capabilities;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;
using Bellelin.TV.VodService.Api.Model;

namespace Bellelin.TV.VodService.Api.Capabilities {

    /// <summary>
    /// Abstract, so it cannot be instantiated. A subclass must override all thirteen protected
    /// abstract members below before it compiles.
    /// </summary>
    public abstract class BaseVodDownloadRequestManagement : IVodDownloadRequestManagement {

        #region IDownloadRequestManagement members

        /// <summary>
        /// Explicit implementation, so this member is reachable only through a reference typed as
        /// the interface, not through the class or subclass type. It returns the override's Task
        /// without awaiting it, so no extra async state machine is added. An exception thrown
        /// synchronously by the override reaches the caller directly instead of through the Task.
        /// </summary>
        Task<IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier>> IDownloadRequestManagement<VodIdentifier, VodDownloadRequestIdentifier, IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier>>.GetDownloadRequest(AccountIdentifier accountIdentifier, ClientIdentifier clientIdentifier, VodIdentifier assetIdentifier, CancellationToken? cancellationToken) {
            return GetDownloadRequest(accountIdentifier, clientIdentifier, assetIdentifier, cancellationToken);
        }

        /// <summary>
        /// Second lookup route, keyed by the request's own identifier instead of the account,
        /// client and asset triple. C# overload resolution on the argument types picks which of the
        /// two abstract GetDownloadRequest overrides runs.
        /// </summary>
        Task<IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier>> IDownloadRequestManagement<VodIdentifier, VodDownloadRequestIdentifier, IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier>>.GetDownloadRequest(VodDownloadRequestIdentifier downloadRequestIdentifier, CancellationToken? cancellationToken) {
            return GetDownloadRequest(downloadRequestIdentifier, cancellationToken);
        }

        /// <summary>
        /// Returns a Task of a sequence for one account and client pair. What an unknown pair or an
        /// empty result produces is decided entirely by the override.
        /// </summary>
        Task<IEnumerable<IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier>>> IDownloadRequestManagement<VodIdentifier, VodDownloadRequestIdentifier, IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier>>.GetDownloadRequests(AccountIdentifier accountIdentifier, ClientIdentifier clientIdentifier, CancellationToken? cancellationToken) {
            return GetDownloadRequests(accountIdentifier, clientIdentifier, cancellationToken);
        }

        /// <summary>
        /// Single removal by request identifier. The nullable token is passed on as is, so a null
        /// token reaches the override unchanged.
        /// </summary>
        Task IDownloadRequestManagement<VodIdentifier, VodDownloadRequestIdentifier, IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier>>.RemoveDownloadRequest(VodDownloadRequestIdentifier downloadRequestIdentifier, CancellationToken? cancellationToken) {
            return RemoveDownloadRequest(downloadRequestIdentifier, cancellationToken);
        }

        /// <summary>
        /// Batch form taking any IEnumerable. The sequence is neither enumerated nor copied here,
        /// so a lazy sequence is evaluated, if at all, only inside the override.
        /// </summary>
        Task IDownloadRequestManagement<VodIdentifier, VodDownloadRequestIdentifier, IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier>>.RemoveDownloadRequests(IEnumerable<VodDownloadRequestIdentifier> downloadRequestIdentifiers, CancellationToken? cancellationToken) {
            return RemoveDownloadRequests(downloadRequestIdentifiers, cancellationToken);
        }

        /// <summary>
        /// Forwards the asset, the read-only list of streaming configurations and the target
        /// directory without any checks. An empty list, a null argument or a directory that does
        /// not exist is handled, or not, only by the override, which also creates the returned
        /// request.
        /// </summary>
        Task<IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier>> IDownloadRequestManagement<VodIdentifier, VodDownloadRequestIdentifier, IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier>>.RequestDownload(AccountIdentifier accountIdentifier, ClientIdentifier clientIdentifier, VodIdentifier assetIdentifier, IReadOnlyList<VideoStreamingConfiguration> videoStreamingConfigurations, DirectoryInfo downloadLocation, CancellationToken? cancellationToken) {
            return RequestDownload(accountIdentifier, clientIdentifier, assetIdentifier, videoStreamingConfigurations, downloadLocation, cancellationToken);
        }

        /// <summary>
        /// Registers a callback scoped to an account and client pair. The three subscribe
        /// forwarders differ only in the event-args type their callback receives.
        /// </summary>
        void IDownloadRequestManagement<VodIdentifier, VodDownloadRequestIdentifier, IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier>>.SubscribeToDownloadRequestRegisteredEvent(Action<DownloadRequestRegisteredEventArgs<VodIdentifier, VodDownloadRequestIdentifier>> onDownloadRequestRegisteredCallback, AccountIdentifier accountIdentifier, ClientIdentifier clientIdentifier) {
            SubscribeToDownloadRequestRegisteredEvent(onDownloadRequestRegisteredCallback, accountIdentifier, clientIdentifier);
        }

        void IDownloadRequestManagement<VodIdentifier, VodDownloadRequestIdentifier, IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier>>.SubscribeToDownloadRequestRemovedEvent(Action<DownloadRequestRemovedEventArgs<VodIdentifier, VodDownloadRequestIdentifier>> onDownloadRequestRemovedCallback, AccountIdentifier accountIdentifier, ClientIdentifier clientIdentifier) {
            SubscribeToDownloadRequestRemovedEvent(onDownloadRequestRemovedCallback, accountIdentifier, clientIdentifier);
        }

        void IDownloadRequestManagement<VodIdentifier, VodDownloadRequestIdentifier, IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier>>.SubscribeToDownloadRequestUpdatedEvent(Action<DownloadRequestUpdatedEventArgs<VodIdentifier, VodDownloadRequestIdentifier>> onDownloadRequestUpdatedCallback, AccountIdentifier accountIdentifier, ClientIdentifier clientIdentifier) {
            SubscribeToDownloadRequestUpdatedEvent(onDownloadRequestUpdatedCallback, accountIdentifier, clientIdentifier);
        }

        /// <summary>
        /// Counterpart of the registered-event subscription, taking the same callback type and
        /// account and client pair. How a callback is matched for removal is left to the override.
        /// </summary>
        void IDownloadRequestManagement<VodIdentifier, VodDownloadRequestIdentifier, IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier>>.UnsubscribeFromDownloadRequestRegisteredEvent(Action<DownloadRequestRegisteredEventArgs<VodIdentifier, VodDownloadRequestIdentifier>> onDownloadRequestRegisteredCallback, AccountIdentifier accountIdentifier, ClientIdentifier clientIdentifier) {
            UnsubscribeFromDownloadRequestRegisteredEvent(onDownloadRequestRegisteredCallback, accountIdentifier, clientIdentifier);
        }

        void IDownloadRequestManagement<VodIdentifier, VodDownloadRequestIdentifier, IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier>>.UnsubscribeFromDownloadRequestRemovedEvent(Action<DownloadRequestRemovedEventArgs<VodIdentifier, VodDownloadRequestIdentifier>> onDownloadRequestRemovedCallback, AccountIdentifier accountIdentifier, ClientIdentifier clientIdentifier) {
            UnsubscribeFromDownloadRequestRemovedEvent(onDownloadRequestRemovedCallback, accountIdentifier, clientIdentifier);
        }

        void IDownloadRequestManagement<VodIdentifier, VodDownloadRequestIdentifier, IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier>>.UnsubscribeFromDownloadRequestUpdatedEvent(Action<DownloadRequestUpdatedEventArgs<VodIdentifier, VodDownloadRequestIdentifier>> onDownloadRequestUpdatedCallback, AccountIdentifier accountIdentifier, ClientIdentifier clientIdentifier) {
            UnsubscribeFromDownloadRequestUpdatedEvent(onDownloadRequestUpdatedCallback, accountIdentifier, clientIdentifier);
        }

        /// <summary>
        /// Takes only the token, so it carries no account, client or request scope of its own. Any
        /// scope comes from the subclass's state.
        /// </summary>
        Task IDownloadRequestManagement<VodIdentifier, VodDownloadRequestIdentifier, IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier>>.RepopulateAndSynchronize(CancellationToken? cancellationToken) {
            return RepopulateAndSynchronize(cancellationToken);
        }
        #endregion IDownloadRequestManagement members

        #region abstract members

        /// <summary>
        /// Protected, so only subclasses can call or override these. Each has the same parameters
        /// and return type as the interface member that forwards to it, which is why the forwarders
        /// above need no conversion.
        /// </summary>
        protected abstract Task<IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier>> GetDownloadRequest(AccountIdentifier accountIdentifier, ClientIdentifier clientIdentifier, VodIdentifier assetIdentifier, CancellationToken? cancellationToken);
        protected abstract Task<IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier>> GetDownloadRequest(VodDownloadRequestIdentifier downloadRequestIdentifier, CancellationToken? cancellationToken);
        protected abstract Task<IEnumerable<IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier>>> GetDownloadRequests(AccountIdentifier accountIdentifier, ClientIdentifier clientIdentifier, CancellationToken? cancellationToken);
        protected abstract Task RemoveDownloadRequest(VodDownloadRequestIdentifier downloadRequestIdentifier, CancellationToken? cancellationToken);
        protected abstract Task RemoveDownloadRequests(IEnumerable<VodDownloadRequestIdentifier> downloadRequestIdentifiers, CancellationToken? cancellationToken);
        /// <summary>
        /// Declared to return the interface type, so a subclass may return any IDownloadRequest
        /// implementation of its own.
        /// </summary>
        protected abstract Task<IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier>> RequestDownload(AccountIdentifier accountIdentifier, ClientIdentifier clientIdentifier, VodIdentifier assetIdentifier, IReadOnlyList<VideoStreamingConfiguration> videoStreamingConfigurations, DirectoryInfo downloadLocation, CancellationToken? cancellationToken);
        protected abstract void SubscribeToDownloadRequestRegisteredEvent(Action<DownloadRequestRegisteredEventArgs<VodIdentifier, VodDownloadRequestIdentifier>> onDownloadRequestRegisteredCallback, AccountIdentifier accountIdentifier, ClientIdentifier clientIdentifier);
        protected abstract void SubscribeToDownloadRequestRemovedEvent(Action<DownloadRequestRemovedEventArgs<VodIdentifier, VodDownloadRequestIdentifier>> onDownloadRequestRemovedCallback, AccountIdentifier accountIdentifier, ClientIdentifier clientIdentifier);
        protected abstract void SubscribeToDownloadRequestUpdatedEvent(Action<DownloadRequestUpdatedEventArgs<VodIdentifier, VodDownloadRequestIdentifier>> onDownloadRequestUpdatedCallback, AccountIdentifier accountIdentifier, ClientIdentifier clientIdentifier);
        protected abstract void UnsubscribeFromDownloadRequestRegisteredEvent(Action<DownloadRequestRegisteredEventArgs<VodIdentifier, VodDownloadRequestIdentifier>> onDownloadRequestRegisteredCallback, AccountIdentifier accountIdentifier, ClientIdentifier clientIdentifier);
        protected abstract void UnsubscribeFromDownloadRequestRemovedEvent(Action<DownloadRequestRemovedEventArgs<VodIdentifier, VodDownloadRequestIdentifier>> onDownloadRequestRemovedCallback, AccountIdentifier accountIdentifier, ClientIdentifier clientIdentifier);
        protected abstract void UnsubscribeFromDownloadRequestUpdatedEvent(Action<DownloadRequestUpdatedEventArgs<VodIdentifier, VodDownloadRequestIdentifier>> onDownloadRequestUpdatedCallback, AccountIdentifier accountIdentifier, ClientIdentifier clientIdentifier);
        protected abstract Task RepopulateAndSynchronize(CancellationToken? cancellationToken);

        #endregion abstract members

    }

}
