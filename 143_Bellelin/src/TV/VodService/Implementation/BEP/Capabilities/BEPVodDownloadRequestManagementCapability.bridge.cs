/*
 * Adapts a general download-request management interface for VOD assets to one concrete back end
 * by delegating to a wrapped BEPVodDownloadRequestManagementCapability. Each override that takes
 * identifiers first narrows its general account, client, asset or download-request identifiers to
 * the BEP-specific subtypes with IsOfNullable. When a check fails, it throws an ArgumentException
 * naming the expected type. Only after every check passes does it forward the narrowed values, any
 * untouched arguments and the cancellation token to the wrapped capability's method of the same
 * name. The class keeps no state beyond that reference, so request storage, events and
 * synchronization all belong to the wrapped capability.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics.CodeAnalysis;
using System.IO;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.TypeSystem;
using Bellelin.TV.Media;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Model;
using Bellelin.TV.Model;
using Bellelin.TV.Model.BEP;
using Bellelin.TV.VodService.Api.Capabilities;
using Bellelin.TV.VodService.Api.Model;
using Bellelin.TV.VodService.Implementation.BEP.Model;

namespace Bellelin.TV.VodService.Implementation.BEP.Capabilities
{
    /// <summary>
    /// Implements the protected hooks of BaseVodDownloadRequestManagement, so callers reach these
    /// methods through the base class rather than directly.
    /// </summary>
    public class VodDownloadRequestManagementCapabilityBridge : BaseVodDownloadRequestManagement
    {
        /// <summary>
        /// The only collaborator, set once in the constructor and never reassigned, so every
        /// forwarded call reaches the same instance.
        /// </summary>
        [NotNull]
        private readonly BEPVodDownloadRequestManagementCapability _BridgedCapability;

        /// <summary>
        /// Internal, so only code in this assembly can create the bridge. A null capability is
        /// rejected here instead of surfacing later as a NullReferenceException on the first
        /// forwarded call.
        /// </summary>
        internal VodDownloadRequestManagementCapabilityBridge(
            [NotNull] BEPVodDownloadRequestManagementCapability bridgedCapability)
        {
            _BridgedCapability = bridgedCapability
                ?? throw new ArgumentNullException(nameof(bridgedCapability));
        }

        /// <summary>
        /// Looks up the request for one asset of one account on one client. The checks run in the
        /// order account, client, asset, so when several arguments have the wrong type, the
        /// exception names the first one that fails.
        /// </summary>
        protected override async Task<IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier>> GetDownloadRequest(
            [NotNull] AccountIdentifier accountIdentifier,
            [NotNull] ClientIdentifier clientIdentifier,
            [NotNull] VodIdentifier assetIdentifier,
            CancellationToken? cancellationToken)
        {
            // The narrowed value comes back through the out variable, and that value, not the
            // original argument, is what gets forwarded.
            if (!accountIdentifier.IsOfNullable<BEPAccountIdentifier>(out var bepAccountIdentifier))
            {
                // Because the method is async, this exception is not thrown straight to the
                // caller; it is stored in the returned task and rethrown when that task is
                // awaited.
                throw new ArgumentException(
                    $"Argument {nameof(accountIdentifier)} is not of expected type {typeof(BEPAccountIdentifier).FullName}.",
                    nameof(accountIdentifier));
            }

            if (!clientIdentifier.IsOfNullable<BEPClientIdentifier>(out var bepClientIdentifier))
            {
                throw new ArgumentException(
                    $"Argument {nameof(clientIdentifier)} is not of expected type {typeof(BEPClientIdentifier).FullName}.",
                    nameof(clientIdentifier));
            }

            if (!assetIdentifier.IsOfNullable<BEPVodIdentifier>(out var bepAssetIdentifier))
            {
                throw new ArgumentException(
                    $"Argument {nameof(assetIdentifier)} is not of expected type {typeof(BEPVodIdentifier).FullName}.",
                    nameof(assetIdentifier));
            }
            
            // ConfigureAwait(false) lets the continuation resume on any thread instead of the
            // captured context. The bridged result is passed through unchanged.
            return await _BridgedCapability.GetDownloadRequest(bepAccountIdentifier, bepClientIdentifier, bepAssetIdentifier, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Looks up a single request by its own identifier, so only that identifier needs
        /// narrowing.
        /// </summary>
        protected override async Task<IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier>> GetDownloadRequest(
            [NotNull] VodDownloadRequestIdentifier downloadRequestIdentifier, CancellationToken? cancellationToken)
        {
            if (!downloadRequestIdentifier.IsOfNullable<BEPVodDownloadRequestIdentifier>(out var bepVodDownloadRequestIdentifier))
            {
                throw new ArgumentException(
                    $"Argument {nameof(downloadRequestIdentifier)} is not of expected type {typeof(BEPVodDownloadRequestIdentifier).FullName}.",
                    nameof(downloadRequestIdentifier));
            }
            
            return await _BridgedCapability.GetDownloadRequest(
                bepVodDownloadRequestIdentifier, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Lists the requests of an account on a client. There is no asset filter, so only the
        /// account and client identifiers are narrowed.
        /// </summary>
        protected override async Task<IEnumerable<IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier>>> GetDownloadRequests(
            [NotNull] AccountIdentifier accountIdentifier,
            [NotNull] ClientIdentifier clientIdentifier,
            CancellationToken? cancellationToken)
        {
            if (!accountIdentifier.IsOfNullable<BEPAccountIdentifier>(out var bepAccountIdentifier))
            {
                throw new ArgumentException(
                    $"Argument {nameof(accountIdentifier)} is not of expected type {typeof(BEPAccountIdentifier).FullName}.",
                    nameof(accountIdentifier));
            }

            if (!clientIdentifier.IsOfNullable<BEPClientIdentifier>(out var bepClientIdentifier))
            {
                throw new ArgumentException(
                    $"Argument {nameof(clientIdentifier)} is not of expected type {typeof(BEPClientIdentifier).FullName}.",
                    nameof(clientIdentifier));
            }
           
            return await _BridgedCapability
                .GetDownloadRequests(bepAccountIdentifier, bepClientIdentifier, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Not marked async; it returns the bridged task directly. A type-check failure here
        /// therefore throws synchronously from the call itself instead of faulting a returned task,
        /// unlike the async lookups above.
        /// </summary>
        protected override Task RemoveDownloadRequest(
            [NotNull] VodDownloadRequestIdentifier downloadRequestIdentifier, CancellationToken? cancellationToken)
        {
            if (!downloadRequestIdentifier.IsOfNullable<BEPVodDownloadRequestIdentifier>(out var bepVodDownloadRequestIdentifier))
            {
                throw new ArgumentException(
                    $"Argument {nameof(downloadRequestIdentifier)} is not of expected type {typeof(BEPVodDownloadRequestIdentifier).FullName}.",
                    nameof(downloadRequestIdentifier));
            }
            
            // Not awaited, so completion, failure and cancellation of the removal are whatever the
            // bridged task reports.
            return _BridgedCapability.RemoveDownloadRequest(
                bepVodDownloadRequestIdentifier, cancellationToken);
        }

        /// <summary>
        /// Removes several requests in one forwarded call after converting every identifier. Like
        /// the single removal, it is not async, so its argument exceptions are thrown
        /// synchronously.
        /// </summary>
        protected override Task RemoveDownloadRequests(
            [NotNull] IEnumerable<VodDownloadRequestIdentifier> downloadRequestIdentifiers,
            CancellationToken? cancellationToken)
        {
            // Checked explicitly because the foreach below would otherwise fail with a
            // NullReferenceException rather than an ArgumentNullException.
            if (downloadRequestIdentifiers == null)
            {
                throw new ArgumentNullException(nameof(downloadRequestIdentifiers));
            }

            // The whole sequence is copied into a list before anything is forwarded. The input is
            // enumerated once, and a bad item anywhere aborts the call before the bridged
            // capability sees any identifier. For example, with three identifiers where the third
            // has the wrong type, the first two are converted, the third throws, and this call
            // removes nothing.
            var bepVodDownloadRequestIdentifiers = new List<BEPVodDownloadRequestIdentifier>();
            foreach (var downloadRequestIdentifier in downloadRequestIdentifiers)
            {
                if (!downloadRequestIdentifier.IsOfNullable<BEPVodDownloadRequestIdentifier>(out var bepVodDownloadRequestIdentifier))
                {
                    // Unlike the single-argument checks, this exception carries no parameter name
                    // and does not say which position failed.
                    throw new ArgumentException(
                        $"An item in {nameof(downloadRequestIdentifiers)} is not of the expected type {typeof(BEPVodDownloadRequestIdentifier).FullName}.");
                }
                
                bepVodDownloadRequestIdentifiers.Add(bepVodDownloadRequestIdentifier);
            }

            // An empty input yields an empty list, which is still forwarded rather than
            // short-circuited.
            return _BridgedCapability.RemoveDownloadRequests(bepVodDownloadRequestIdentifiers, cancellationToken);
        }

        /// <summary>
        /// Starts a download of one asset. Only the three identifiers are narrowed. The streaming
        /// configurations and download location are forwarded as given, with no null or content
        /// check in this method.
        /// </summary>
        protected override async Task<IDownloadRequest<VodIdentifier, VodDownloadRequestIdentifier>> RequestDownload(
            [NotNull] AccountIdentifier accountIdentifier,
            [NotNull] ClientIdentifier clientIdentifier,
            [NotNull] VodIdentifier assetIdentifier,
            [NotNull] IReadOnlyList<VideoStreamingConfiguration> videoStreamingConfigurations,
            [NotNull] DirectoryInfo downloadLocation,
            CancellationToken? cancellationToken)
        {
            if (!accountIdentifier.IsOfNullable<BEPAccountIdentifier>(out var bepAccountIdentifier))
            {
                throw new ArgumentException(
                    $"Argument {nameof(accountIdentifier)} is not of expected type {typeof(BEPAccountIdentifier).FullName}.",
                    nameof(accountIdentifier));
            }

            if (!clientIdentifier.IsOfNullable<BEPClientIdentifier>(out var bepClientIdentifier))
            {
                throw new ArgumentException(
                    $"Argument {nameof(clientIdentifier)} is not of expected type {typeof(BEPClientIdentifier).FullName}.",
                    nameof(clientIdentifier));
            }

            if (!assetIdentifier.IsOfNullable<BEPVodIdentifier>(out var bepAssetIdentifier))
            {
                throw new ArgumentException(
                    $"Argument {nameof(assetIdentifier)} is not of expected type {typeof(BEPVodIdentifier).FullName}.",
                    nameof(assetIdentifier));
            }
            
            return await _BridgedCapability.RequestDownload(
                bepAccountIdentifier, bepClientIdentifier, bepAssetIdentifier, videoStreamingConfigurations,
                downloadLocation, cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Registers a callback for newly registered requests of one account and client. The
        /// delegate is forwarded as is, without wrapping, so the bridged capability receives the
        /// exact instance the caller passed.
        /// </summary>
        protected override void SubscribeToDownloadRequestRegisteredEvent(
            [NotNull] Action<DownloadRequestRegisteredEventArgs<VodIdentifier, VodDownloadRequestIdentifier>>
                onDownloadRequestRegisteredCallback,
            [NotNull] AccountIdentifier accountIdentifier,
            [NotNull] ClientIdentifier clientIdentifier)
        {
            if (!accountIdentifier.IsOfNullable<BEPAccountIdentifier>(out var bepAccountIdentifier))
            {
                throw new ArgumentException(
                    $"Argument {nameof(accountIdentifier)} is not of expected type {typeof(BEPAccountIdentifier).FullName}.",
                    nameof(accountIdentifier));
            }

            if (!clientIdentifier.IsOfNullable<BEPClientIdentifier>(out var bepClientIdentifier))
            {
                throw new ArgumentException(
                    $"Argument {nameof(clientIdentifier)} is not of expected type {typeof(BEPClientIdentifier).FullName}.",
                    nameof(clientIdentifier));
            }
            // Reached only after both checks pass, so a rejected identifier leaves no subscription
            // behind.
            _BridgedCapability.SubscribeToDownloadRequestRegisteredEvent(
                onDownloadRequestRegisteredCallback, bepAccountIdentifier, bepClientIdentifier);
        }

        /// <summary>
        /// Same narrowing and forwarding as the registered-event subscription, applied to removal
        /// notifications. The callback is again passed through unwrapped.
        /// </summary>
        protected override void SubscribeToDownloadRequestRemovedEvent(
            [NotNull] Action<DownloadRequestRemovedEventArgs<VodIdentifier, VodDownloadRequestIdentifier>>
                onDownloadRequestRemovedCallback,
            [NotNull] AccountIdentifier accountIdentifier,
            [NotNull] ClientIdentifier clientIdentifier)
        {
            if (!accountIdentifier.IsOfNullable<BEPAccountIdentifier>(out var bepAccountIdentifier))
            {
                throw new ArgumentException(
                    $"Argument {nameof(accountIdentifier)} is not of expected type {typeof(BEPAccountIdentifier).FullName}.",
                    nameof(accountIdentifier));
            }

            if (!clientIdentifier.IsOfNullable<BEPClientIdentifier>(out var bepClientIdentifier))
            {
                throw new ArgumentException(
                    $"Argument {nameof(clientIdentifier)} is not of expected type {typeof(BEPClientIdentifier).FullName}.",
                    nameof(clientIdentifier));
            }
            _BridgedCapability.SubscribeToDownloadRequestRemovedEvent(
                onDownloadRequestRemovedCallback, bepAccountIdentifier, bepClientIdentifier);
        }
        
        /// <summary>
        /// Same pattern for update notifications. A wrong-typed account or client throws before
        /// anything is subscribed.
        /// </summary>
        protected override void SubscribeToDownloadRequestUpdatedEvent(
            [NotNull] Action<DownloadRequestUpdatedEventArgs<VodIdentifier, VodDownloadRequestIdentifier>>
                onDownloadRequestUpdatedCallback,
            [NotNull] AccountIdentifier accountIdentifier,
            [NotNull] ClientIdentifier clientIdentifier)
        {
            if (!accountIdentifier.IsOfNullable<BEPAccountIdentifier>(out var bepAccountIdentifier))
            {
                throw new ArgumentException(
                    $"Argument {nameof(accountIdentifier)} is not of expected type {typeof(BEPAccountIdentifier).FullName}.",
                    nameof(accountIdentifier));
            }

            if (!clientIdentifier.IsOfNullable<BEPClientIdentifier>(out var bepClientIdentifier))
            {
                throw new ArgumentException(
                    $"Argument {nameof(clientIdentifier)} is not of expected type {typeof(BEPClientIdentifier).FullName}.",
                    nameof(clientIdentifier));
            }
            _BridgedCapability.SubscribeToDownloadRequestUpdatedEvent(
                onDownloadRequestUpdatedCallback, bepAccountIdentifier, bepClientIdentifier);
        }
        
        /// <summary>
        /// Because subscriptions were forwarded unwrapped, the same delegate instance given at
        /// subscribe time is what reaches the bridged unsubscribe, together with the narrowed
        /// identifiers.
        /// </summary>
        protected override void UnsubscribeFromDownloadRequestRegisteredEvent(
            [NotNull] Action<DownloadRequestRegisteredEventArgs<VodIdentifier, VodDownloadRequestIdentifier>>
                onDownloadRequestRegisteredCallback,
            [NotNull] AccountIdentifier accountIdentifier,
            [NotNull] ClientIdentifier clientIdentifier)
        {
            if (!accountIdentifier.IsOfNullable<BEPAccountIdentifier>(out var bepAccountIdentifier))
            {
                throw new ArgumentException(
                    $"Argument {nameof(accountIdentifier)} is not of expected type {typeof(BEPAccountIdentifier).FullName}.",
                    nameof(accountIdentifier));
            }

            if (!clientIdentifier.IsOfNullable<BEPClientIdentifier>(out var bepClientIdentifier))
            {
                throw new ArgumentException(
                    $"Argument {nameof(clientIdentifier)} is not of expected type {typeof(BEPClientIdentifier).FullName}.",
                    nameof(clientIdentifier));
            }
            _BridgedCapability.UnsubscribeFromDownloadRequestRegisteredEvent(
                onDownloadRequestRegisteredCallback, bepAccountIdentifier, bepClientIdentifier);
        }

        /// <summary>
        /// Mirrors the removal-event subscription. The identifiers must narrow the same way as when
        /// subscribing, or this throws before the bridged capability is called.
        /// </summary>
        protected override void UnsubscribeFromDownloadRequestRemovedEvent(
            [NotNull] Action<DownloadRequestRemovedEventArgs<VodIdentifier, VodDownloadRequestIdentifier>>
                onDownloadRequestRemovedCallback,
            [NotNull] AccountIdentifier accountIdentifier,
            [NotNull] ClientIdentifier clientIdentifier)
        {
            if (!accountIdentifier.IsOfNullable<BEPAccountIdentifier>(out var bepAccountIdentifier))
            {
                throw new ArgumentException(
                    $"Argument {nameof(accountIdentifier)} is not of expected type {typeof(BEPAccountIdentifier).FullName}.",
                    nameof(accountIdentifier));
            }

            if (!clientIdentifier.IsOfNullable<BEPClientIdentifier>(out var bepClientIdentifier))
            {
                throw new ArgumentException(
                    $"Argument {nameof(clientIdentifier)} is not of expected type {typeof(BEPClientIdentifier).FullName}.",
                    nameof(clientIdentifier));
            }
            _BridgedCapability.UnsubscribeFromDownloadRequestRemovedEvent(
                onDownloadRequestRemovedCallback, bepAccountIdentifier, bepClientIdentifier);
        }
        
        /// <summary>
        /// Mirrors the update-event subscription, forwarding the caller's delegate and the narrowed
        /// account and client identifiers.
        /// </summary>
        protected override void UnsubscribeFromDownloadRequestUpdatedEvent(
            [NotNull] Action<DownloadRequestUpdatedEventArgs<VodIdentifier, VodDownloadRequestIdentifier>>
                onDownloadRequestUpdatedCallback,
            [NotNull] AccountIdentifier accountIdentifier,
            [NotNull] ClientIdentifier clientIdentifier)
        {
            if (!accountIdentifier.IsOfNullable<BEPAccountIdentifier>(out var bepAccountIdentifier))
            {
                throw new ArgumentException(
                    $"Argument {nameof(accountIdentifier)} is not of expected type {typeof(BEPAccountIdentifier).FullName}.",
                    nameof(accountIdentifier));
            }

            if (!clientIdentifier.IsOfNullable<BEPClientIdentifier>(out var bepClientIdentifier))
            {
                throw new ArgumentException(
                    $"Argument {nameof(clientIdentifier)} is not of expected type {typeof(BEPClientIdentifier).FullName}.",
                    nameof(clientIdentifier));
            }
            _BridgedCapability.UnsubscribeFromDownloadRequestUpdatedEvent(
                onDownloadRequestUpdatedCallback, bepAccountIdentifier, bepClientIdentifier);
        }

        /// <summary>
        /// Takes no identifiers, so there is nothing to narrow. It awaits the bridged repopulation
        /// and synchronization and completes when that task does, surfacing any exception the
        /// bridged task raises.
        /// </summary>
        protected override async Task RepopulateAndSynchronize(CancellationToken? cancellationToken)
        {
            await _BridgedCapability.RepopulateAndSynchronize(cancellationToken);
        }
    }
}
