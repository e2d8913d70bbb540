/*
 * Two private steps of a download request's life in the generic base manager: reporting a finished
 * download and saving the request. ReportCompletion sends a completion message only when the
 * request holds no current error, and stamps it with the time read from TimeService.
 * StorageDownloadRequest raises no exception when saving fails and records the failure as an error
 * on the request instead.
 */
using System;
using Bellelin.TV.Instrumentation.DownloadMessages;
using Bellelin.BTA.SDK;
using Bellelin.Core.DOM;
using Bellelin.Core.Services.Async;
using Bellelin.TV.DownloadToGo.SDK;
using Bellelin.TV.DownloadToGo.SDK.Play;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Model;
using Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.Model;
using Bellelin.Instrumentation.Model;
using Bellelin.TV.Instrumentation.Reporting;
using Bellelin.TV.Model;
using Bellelin.TV.Model.BEP;
using SDK.Core.Diagnostic;
using System.Threading;
using System.Threading.Tasks;
using System.Collections.Concurrent;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Implementation.BEP.Capabilities
{
    public abstract partial class BEPBaseDownloadRequestManagement<TAssetIdentifier, TDownloadRequestIdentifier, TDownloadRequest>
        where TDownloadRequest : BEPBaseDownloadRequest<TAssetIdentifier, TDownloadRequestIdentifier>

    {

        private async Task ReportCompletion(TDownloadRequest downloadRequest, CancellationToken? cancellationToken)
        {
            if (downloadRequest.GetCurrentError() == null)
            {
                var bepAccountIdentifier = downloadRequest.BEPAccountIdentifier;
                var bepClientIdentifier = downloadRequest.BEPClientIdentifier;

                var downloadCompletionTime = await TimeService.GetCurrentTime(cancellationToken).ConfigureAwait(false);
                // The cast goes through object because the generic identifier type cannot be cast
                // straight to BEPDownloadIdentifier. It throws InvalidCastException at runtime if
                // the identifier is any other type. The message is tagged with no UI invocation
                // point and the DownloadCompleted trigger.
                var downloadMessage = GetTypedCompletedDownloadMessage((BEPDownloadIdentifier)(object)downloadRequest.Download.Identifier, bepAccountIdentifier, bepClientIdentifier,
                    downloadRequest.AssetIdentifier, UIInvocationPoint.None, MessageTrigger.DownloadCompleted, downloadCompletionTime);

                ReportingService.Report(downloadMessage, cancellationToken);
            }
        }

        private async Task StorageDownloadRequest(TDownloadRequest downloadRequest, CancellationToken? cancellationToken)
        {
            // A false result from TryPersistDownloadRequest is the only failure path handled here.
            if (!await TryPersistDownloadRequest(downloadRequest, cancellationToken).ConfigureAwait(false))
            {
                // The reason UnableToPersistMetaData marks the failure as one of saving metadata.
                var downloadRequestError = new DownloadRequestFailedError(DownloadRequestFailedReason.UnableToPersistMetaData);
                downloadRequest.SetDownloadRequestError(new DownloadRequestError(downloadRequestError), true);
            }
        }
    }
}
