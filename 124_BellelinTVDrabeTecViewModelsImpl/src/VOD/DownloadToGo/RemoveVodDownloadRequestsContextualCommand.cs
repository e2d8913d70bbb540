/*
 * Command that removes a set of VOD download requests by passing the identifiers from its
 * execution context straight to the download request management service.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using Bellelin.Core.CommandPattern.TaskBased;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Capabilities;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;
using Bellelin.TV.VodService.Api.Capabilities;
using Bellelin.TV.VodService.Api.Model;

namespace Bellelin.TV.DrabeTec.ViewModels.Implementation.Vod.DownloadToGo
{
    internal class RemoveVodDownloadRequestsContextualCommand : BaseContextualCommand<IEnumerable<VodDownloadRequestIdentifier>>
    {
        private readonly IVodDownloadRequestManagement _VodDownloadRequestManagement;

        public RemoveVodDownloadRequestsContextualCommand(IVodDownloadRequestManagement vodDownloadRequestManagement)
        {
            _VodDownloadRequestManagement = vodDownloadRequestManagement ?? throw new ArgumentNullException(nameof(vodDownloadRequestManagement));
        }

        /// <summary>
        /// Returns the management call's task directly, so completion, cancellation and exceptions
        /// all come from RemoveDownloadRequests; the nullable token is passed through as is,
        /// including null.
        /// </summary>
        protected override Task Execute(IEnumerable<VodDownloadRequestIdentifier> context,
                                        CancellationToken? cancellationToken) =>
            _VodDownloadRequestManagement.RemoveDownloadRequests(context, cancellationToken);
    }
}
