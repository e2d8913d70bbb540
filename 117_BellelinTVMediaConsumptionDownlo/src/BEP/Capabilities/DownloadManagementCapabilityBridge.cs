/*
 * Adapts the generic download-management base class to BEP. Each override checks that the
 * identifier is a BEPDownloadIdentifier. If it is, pause or resume is forwarded with the same
 * cancellation token to the wrapped BEPDownloadManagement, and otherwise the call fails with
 * ArgumentException.
 */
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;
using Bellelin.TV.Model;
using Bellelin.TV.Model.BEP;
using Bellelin.Core.TypeSystem;
using System;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Capabilities;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Capabilities
{
    public class DownloadManagementCapabilityBridge : BaseDownloadManagement
    {
        private readonly BEPDownloadManagement _BridgedDownloadManagementCapability;

        /// <summary>
        /// Internal, so instances come only from code in this assembly; a null capability is
        /// rejected at once.
        /// </summary>
        internal DownloadManagementCapabilityBridge(BEPDownloadManagement downloadManagementCapabilityToBridge)
        {
            _BridgedDownloadManagementCapability = downloadManagementCapabilityToBridge ??
                                                   throw new ArgumentNullException(nameof(downloadManagementCapabilityToBridge));
        }
        
        protected override Task PauseDownload(DownloadIdentifier downloadIdentifier, CancellationToken? cancellationToken)
        {
            // A failed type check stops the call here, before anything reaches the wrapped object,
            // and the message names the expected full type.
            if (!downloadIdentifier.IsOfNullable(out BEPDownloadIdentifier castDownloadIdentifier))
            {
                throw new ArgumentException($"Argument {nameof(downloadIdentifier)} is not of expected type {typeof(BEPDownloadIdentifier).FullName}.", nameof(downloadIdentifier));
            }

            return _BridgedDownloadManagementCapability.PauseDownload(castDownloadIdentifier, cancellationToken);
        }

        protected override Task ResumeDownload(DownloadIdentifier downloadIdentifier, CancellationToken? cancellationToken)
        {
            // Same check as in PauseDownload, so both operations accept and reject the same
            // identifiers.
            if (!downloadIdentifier.IsOfNullable(out BEPDownloadIdentifier castDownloadIdentifier))
            {
                throw new ArgumentException($"Argument {nameof(downloadIdentifier)} is not of expected type {typeof(BEPDownloadIdentifier).FullName}.", nameof(downloadIdentifier));
            }
            return _BridgedDownloadManagementCapability.ResumeDownload(castDownloadIdentifier, cancellationToken);
        }
    }
}
