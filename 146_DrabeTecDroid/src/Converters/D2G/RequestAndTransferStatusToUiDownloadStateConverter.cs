/*
 * Reduces a download request status and a transfer status into one UI download state. A private
 * constructor and the shared Instance field give callers one converter.
 */
using Bellelin.Core.BLOBTransfer;
using Bellelin.Core.Conversion;
using Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model;
using System;
using DownloadState = Mobi.Valrora.Bellelin.Pxtvui.Models.Dtg.DownloadState;

namespace DrabeTec.Droid.Converters.D2G;

public class RequestAndTransferStatusToUIDownloadStateConverter : BaseConverter<Tuple<DownloadRequestStatus, TransferStatus>, DownloadState>
{
    public static readonly IConverter<Tuple<DownloadRequestStatus, TransferStatus>, DownloadState> Instance = new RequestAndTransferStatusToUIDownloadStateConverter();

    private RequestAndTransferStatusToUIDownloadStateConverter()
    {
    }

    /// <summary>
    /// The request status decides first; the transfer status matters only for an Accepted request.
    /// For example, (Rejected, anything) gives Failed, and (Accepted, Paused) gives Paused. The
    /// tuple itself must not be null, since its items are read without a check.
    /// </summary>
    protected override DownloadState Convert(Tuple<DownloadRequestStatus, TransferStatus> source)
    {
        var requestStatus = source.Item1;
        var transferStatus = source.Item2;

        // Stays Unknown for any combination no branch matches, such as Accepted with a transfer
        // status not listed below.
        var downloadState = DownloadState.Unknown;

        if (requestStatus == DownloadRequestStatus.Failed)
        {
            downloadState = DownloadState.Failed;
        }
        else if (requestStatus == DownloadRequestStatus.Pending)
        {
            downloadState = DownloadState.Loading;
        }
        else if (requestStatus == DownloadRequestStatus.Rejected)
        {
            downloadState = DownloadState.Failed;
        }
        else if (requestStatus == DownloadRequestStatus.CancelledByUser)
        {
            // A cancelled request maps back to ReadyForDownload, not to Failed.
            downloadState = DownloadState.ReadyForDownload;
        }
        else if (requestStatus == DownloadRequestStatus.Accepted)
        {
            if (transferStatus == TransferStatus.Completed)
            {
                downloadState = DownloadState.Completed;
            }
            else if (transferStatus == TransferStatus.Paused)
            {
                downloadState = DownloadState.Paused;
            }
            else if (transferStatus == TransferStatus.NotStarted)
            {
                downloadState = DownloadState.Queueing;
            }
            else if (transferStatus == TransferStatus.Transferring)
            {
                downloadState = DownloadState.Ongoing;
            }
            else if (transferStatus == TransferStatus.PausedDueToFailure)
            {
                // A transfer paused because of a failure counts as Failed, not as Paused.
                downloadState = DownloadState.Failed;
            }
        }
        else if(requestStatus == null && transferStatus == null)
        {
            // Reached only when both statuses are null. A null request status with a non-null
            // transfer status stays Unknown.
            downloadState = DownloadState.Failed;
        }

        return downloadState;
    }
}
