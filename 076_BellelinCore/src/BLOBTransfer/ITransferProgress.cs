/*
 * Read-only view of a transfer's progress: status, bytes moved, total bytes and failure reason,
 * with change notification through INotifyPropertyChanged; both byte counts are nullable.
 */
using System.ComponentModel;

namespace Bellelin.Core.BLOBTransfer
{
    public interface ITransferProgress : INotifyPropertyChanged
    {
        #region Methods

        #endregion

        #region Properties

        TransferStatus TransferStatus { get; }
        ulong? NumberOfBytesTransferred { get; }
        ulong? TotalNumberOfBytesToTransfer { get; }
        TransferFailedReason FailedReason { get; }

        #endregion
    }
}
