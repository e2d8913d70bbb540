/*
 * Progress record for stream downloads that counts in percent, not bytes: the total is fixed at
 * 100, and the setters let the download service write status, progress and failure reason from
 * worker updates.
 */
using Bellelin.Core.BLOBTransfer;

namespace DrabeTec.Droid.Services.DTG
{
    internal class D2GTransferProgress : BaseTransferProgress
    {
        public D2GTransferProgress()
        {
            TotalNumberOfBytesToTransfer = 100;
        }

        /// <summary>
        /// Used when restoring saved streams. For example, 73 with Paused gives 73 of 100 with
        /// status Paused.
        /// </summary>
        public D2GTransferProgress(uint numberOfBytesTransferred, TransferStatus tranferStatus) : this()
        {
            NumberOfBytesTransferred = (ulong)numberOfBytesTransferred;
            base.TransferStatus = tranferStatus;
        }

        public void SetTransferStatus(TransferStatus status)
        {
            TransferStatus = status;
        }

        public void SetNumberOfBytesTransferred(ulong? numberOfBytes)
        {
            NumberOfBytesTransferred = numberOfBytes;
        }

        public void SetFailedReason(TransferFailedReason failedReason)
        {
            FailedReason = failedReason;
        }
    }
}
