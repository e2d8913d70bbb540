using Bellelin.Core.BLOBTransfer;

namespace Bellelin.TV.MediaConsumption.DownloadToGo.Api.Model
{
    /// <summary>
    /// The outcome of the media transfer of a download. A download has none while its transfer is
    /// still going on; a failure carries the reason the transfer reported.
    /// </summary>
    public class TransferResult
    {
        public static readonly TransferResult Success = new TransferResult(TransferResultState.Success, null);

        public TransferResult(TransferResultState state, TransferFailedReason failedReason)
        {
            State = state;
            FailedReason = failedReason;
        }

        public TransferResultState State { get; }

        /// <summary>
        /// Null for a successful transfer.
        /// </summary>
        public TransferFailedReason FailedReason { get; }
    }
}
